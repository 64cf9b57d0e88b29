/*
 * Plain data holder for one receive-order line: product identity, quantity, price, amount and
 * remark.
 */
namespace LanleRel.Models.Inv
{
    public class InvReceiveOrderDetailView
    {
        public string FId { get; set; }

        public string FProductId { get; set; }

        public string FProductNumber { get; set; }

        public string FProductName { get; set; }

        public long FNumber { get; set; }

        public decimal FPrice { get; set; }

        public decimal FAmount { get; set; }

        public string FRemark { get; set; }
    }
}
