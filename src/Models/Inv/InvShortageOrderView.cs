using System.ComponentModel.DataAnnotations;

namespace LanleRel.Models.Inv
{
    /// <summary>
    /// Display shape of a shortage order header. The date and status are carried as strings for the
    /// view.
    /// </summary>
    public class InvShortageOrderView
    {
        // FId  缺货单自动生成编码
        public string FId { get; set; }

        // FNumber  缺货单编号
        public string FNumber { get; set; }

        // FCustomer  客户
        public string FCustomerNumber { get; set; }
        /// <summary>
        /// The customer is shown by number and name rather than by id.
        /// </summary>
        public string FCustomerName { get; set; }

        // FSendOrderNumber  送货单编码
        public string FSendOrderNumber { get; set; }

        // FBillDate  制单日期
        public string FBillDate { get; set; }

        // FStatus  状态
        public string FStatus { get; set; }

        // FRemark  备注
        public string FRemark { get; set; }
        
    }
}
