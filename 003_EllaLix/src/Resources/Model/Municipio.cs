namespace EllaLix.Resources.Model
{
    /// <summary>
    /// Holds only a name, with no key.
    /// </summary>
    public class Municipio
    {
        public string NombreMunicipio { get; set; }
    }
} 
