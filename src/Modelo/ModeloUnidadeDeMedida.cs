/*
 * Holds one undmedida row; UmedCod is 0 until the row is saved or loaded.
 */
namespace Modelo
{
    public class ModeloUnidadeDeMedida
    {
        public int UmedCod { get; set; }
        public string UmedNome { get; set; } = "";
    }
}
