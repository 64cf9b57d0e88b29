/*
 * Carries a customer's name and number, its creation and last-change audit fields, its
 * organisation and its contact details. Creation time always has a value, while modification time
 * may be null.
 */
using System;

namespace LanleRel.Models.Bd
{
    /// <summary>
    /// Customer as the pages send and show it.
    /// </summary>
    public class BdCustomerView
    {
        public string FId { get; set; }
        public string FName { get; set; }
        public string FNumber { get; set; }
        public DateTime FCreateTime { get; set; }
        public string FCreatorId { get; set; }
        public DateTime? FModifyTime { get; set; }
        public string FModifierId { get; set; }
        public string FOrgunitId { get; set; }
        public string FContactor { get; set; }
        public string FContactPhone { get; set; }
        public string FContactMobile { get; set; }
        public string FContactEmail { get; set; }
        public string FContactAddress { get; set; }
    }
}
