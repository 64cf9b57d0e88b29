/*
 * Holds one send-order detail line for display: ids linking it to its parent order and product,
 * product descriptors, quantities, price, amount and remark. Every property is a plain get/set
 * over its own backing field, with no checks and no derived values.
 */
using System;

namespace LanleRel.Models.Inv
{
    public class InvSendOrderDetailView
    {
        private String _FId;
        private String _FParentId;
        private String _FProductId;
        private String _FProductNumber;
        private String _FProductName;
        private String _FProductModelName;
        /// <summary>
        /// Inventory quantity is kept as text here, unlike the numeric FQty and FNumber, so any
        /// arithmetic on it needs parsing first.
        /// </summary>
        private String _FProductInventoryQty;
        /// <summary>
        /// Ordered and shipped quantities are 64-bit; price and amount use decimal to avoid binary
        /// rounding on money values.
        /// </summary>
        private Int64 _FQty;
        private Int64 _FNumber;
        private decimal _FPrice;
        /// <summary>
        /// FAmount is stored exactly as given; nothing here computes it from FPrice and FQty, so
        /// setting one does not update the other.
        /// </summary>
        private decimal _FAmount;
        private String _FRemark;

        public string FId
        {
            get { return _FId; }
            set { _FId = value; }
        }

        public string FParentId
        {
            get { return _FParentId; }
            set { _FParentId = value; }
        }

        public string FProductId
        {
            get { return _FProductId; }
            set { _FProductId = value; }
        }

        public string FProductNumber
        {
            get { return _FProductNumber; }
            set { _FProductNumber = value; }
        }

        public string FProductName
        {
            get { return _FProductName; }
            set { _FProductName = value; }
        }

        public string FProductModelName
        {
            get { return _FProductModelName; }
            set { _FProductModelName = value; }
        }

        public string FProductInventoryQty
        {
            get { return _FProductInventoryQty; }
            set { _FProductInventoryQty = value; }
        }

        /// <summary>
        /// The long property type is the same type as the Int64 backing field, so values pass
        /// through unchanged.
        /// </summary>
        public long FQty
        {
            get { return _FQty; }
            set { _FQty = value; }
        }

        public long FNumber
        {
            get { return _FNumber; }
            set { _FNumber = value; }
        }

        public decimal FPrice
        {
            get { return _FPrice; }
            set { _FPrice = value; }
        }

        public decimal FAmount
        {
            get { return _FAmount; }
            set { _FAmount = value; }
        }

        public string FRemark
        {
            get { return _FRemark; }
            set { _FRemark = value; }
        }

    }
}
