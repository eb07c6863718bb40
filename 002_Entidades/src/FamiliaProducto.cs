/*
 * Pairs a product family id with its name, both as strings.
 */
namespace Entidades
{
	public class FamiliaProducto
	{
		#region Properties

		public string idFamiliaProducto { get; set; }
		public string familiaProducto { get; set; }

	
		#endregion
	}
}
