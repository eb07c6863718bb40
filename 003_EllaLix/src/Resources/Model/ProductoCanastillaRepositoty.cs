/*
 * Builds and returns a fixed catalogue of two products, each with an id, a barcode equal to that
 * id as text, a name, a description, an image name and a price. A fresh list and fresh objects are
 * created on every call, so a caller changing them does not affect later calls.
 */
using System.Collections.Generic;

namespace EllaLix.Resources.Model
{
    public class ProductoCanastillaRepositoty
    {
        public List<ProductoCanastilla> ObtenerListadoProductosCanastilla()
        {
            List<ProductoCanastilla> productos = new List<ProductoCanastilla>();
            ProductoCanastilla producto = new ProductoCanastilla();
            producto.IdProducto = 12345;
            producto.CodigoBarras = "12345";
            producto.Nombre = "Lubricantes";
            producto.Descripcion = "El lubricante es imprescindible para el buen funcionamiento del motor del coche";
            producto.Imagen = "Lubricante";
            producto.Precio = 15000;
            productos.Add(producto);

            // A new instance is required here. Reusing the first object would overwrite the item
            // already added, leaving the list with two references to the second product.
            producto = new ProductoCanastilla();
            producto.IdProducto = 54321;
            producto.CodigoBarras = "54321";
            producto.Nombre = "Aditivo";
            producto.Descripcion = "Es una sustancia química agregada a un producto para mejorar sus propiedades";
            producto.Imagen = "Aditivo";
            producto.Precio = 29000;
            productos.Add(producto);

            return productos;
        }
    }
}
