using System.Collections.Generic;
using LanleRel.Models;
using LanleRel.Comm;
using LanleRel.Models.Inv;

namespace LanleRel.Services.Inv
{
    /// <summary>
    /// Internal. Two write styles coexist. addSendOrder and updateSendOrder take the entity alone.
    /// AddSendOrderNew and ModifySendOrderNew take an InvSendOrderView plus the acting account id.
    /// AddSendOrderNew returns both the new FId and the order number FNumber. ApproveSendOrder
    /// passes back a shortage order number through shortageOrderNumber.
    /// CreateShortageOrderOfSendOrder in IInvShortageOrderService likewise returns a number via
    /// FNumber.
    /// </summary>
    interface IInvSendOrderService
    {
        /// <summary>
        /// 保存库存领料单
        /// </summary>
        /// <param name="sendOrder">领料单对象</param>
        void addSendOrder(InvSendOrder sendOrder);
        /// <summary>
        /// 删除库存领料单
        /// </summary>
        /// <param name="sendOrder">领料单对象</param>
        void delSendOrder(InvSendOrder sendOrder);
        /// <summary>
        /// 更新库存领料单
        /// </summary>
        /// <param name="sendOrder">领料单对象</param>
        void updateSendOrder(InvSendOrder sendOrder);
        /// <summary>
        /// 根据Id获取一个领料单
        /// </summary>
        /// <param name="FId">领料单Id</param>
        /// <returns>领料单对象</returns>
        InvSendOrder getSendOrderByFId(string FId);
        /// <summary>
        /// 获取领料单列表
        /// </summary>
        /// <returns>领料单列表</returns>
        List<InvSendOrder> getSendOrderList();
        /// <summary>
        /// 根据条件筛选领料单
        /// </summary>
        /// <param name="FStartTime">查询开始时间</param>
        /// <param name="FEndTime">查询结束时间</param>
        /// <param name="FCustomerID">查询客户Id</param>
        /// <param name="FOrderNumber">查询领料单号</param>
        List<InvSendOrder> getSendOrderList(string FStartTime, string FEndTime, string FCustomerID, string FOrderNumber);
        
        /// <summary>
        /// 添加领料单
        /// </summary>
        /// <param name="sendOrderView">领料单</param>
        /// <param name="currAccountFId">操作人员ID</param>
        /// <param name="FId">领料单ID</param>
        /// <param name="FNumber">领料单编号</param>
        void AddSendOrderNew(InvSendOrderView sendOrderView, string currAccountFId, out string FId, out string FNumber);
        /// <summary>
        /// 修改领料单
        /// </summary>
        /// <param name="sendOrderView">领料单</param>
        /// <param name="currAccountFId">操作人员ID</param>
        void ModifySendOrderNew(InvSendOrderView sendOrderView, string currAccountFId);

        /// <summary>
        /// 审核领料单
        /// </summary>
        /// <param name="FId">领料单FID</param>
        /// <param name="currAccountFId">审核人员ID</param>
        /// <param name="shortageOrderNumber">缺化单编号</param>
        void ApproveSendOrder(string FId, string currAccountFId, out string shortageOrderNumber);

        /// <summary>
        /// 导出送货单到Excel
        /// </summary>
        void ExportSendOrderToExcel(string FId, string serverPath, System.Web.HttpResponseBase response);
    }
}
