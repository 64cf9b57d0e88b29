/*
 * Holds a product model type's identifier and name.
 */
namespace LanleRel.Models.Bd
{
    public class ProductModelType
    {
        public string FId { get; set; }

        public string FName { get; set; }
    }
}
