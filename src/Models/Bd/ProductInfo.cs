using System;
using System.Collections;

namespace LanleRel.Models.Bd
{
    /// <summary>
    /// Product view: the product's fields with the names of its unit, model, status and organisation,
    /// and its prices keyed by price-type name.
    /// </summary>
    public class ProductInfo
    {
        public string ProductId { get; set; }
        public string ProductName { get; set; }
        public string ProductNumber { get; set; }
        public string ProductUnitId { get; set; }
        public string ProductUnitName { get; set; }
        public string ProductModelId { get; set; }
        public string ProductModelName { get; set; }
        public string ProductStatusId { get; set; }
        public string ProductStatus { get; set; }
        public string ProductOrgId { get; set; }
        public string ProductOrgName { get; set; }
        public string ProductRemark { get; set; }
        public long? ProductQty { get; set; }
        public DateTime? LastModeifyTime { get; set; }
        /// <summary>
        /// Price of one requested price type.
        /// </summary>
        public decimal ProductPrice { get; set; }
        public Hashtable prices { get; set; }
    }
}
