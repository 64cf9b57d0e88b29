/*
 * Paging request for customer queries: a start offset, a page size, and a status id that the
 * service fills in.
 */
using Ext.Net;

namespace LanleRel.Models.Bd
{
    public class CustomerParameters : BdCustomerView
    {
        /// <summary>
        /// 第几条信息（排序后第几条信息）
        /// </summary>
        public int start { get; set; }
        /// <summary>
        /// 一页需要获取信息的条数
        /// </summary>
        public int limit { get; set; }

        public string fStatusID { get; set; }
    }
}
