using System.Collections.Generic;
using LanleRel.Models;
using LanleRel.Comm;
using LanleRel.Models.Inv;

namespace LanleRel.Services.Inv
{
    /// <summary>
    /// Internal. closeShortageOrder takes no status argument, unlike the DAO's
    /// updateShortageOrderStatus. UpdateShortageOrderDetail returns a plain string where the DAO
    /// returns DAOResult of string, and the return quantity arrives as text. The paged queries
    /// return view types, not entities. CreateShortageOrderOfSendOrder passes the new order number
    /// back through FNumber.
    /// </summary>
    interface IInvShortageOrderService
    {
        /// <summary>
        /// 根据分页参数查询
        /// </summary>
        /// <param name="paggingParams">分页参数及其他参数</param>
        /// <param name="totalCount">返回总条数</param>
        /// <returns>返回分页后的List</returns>
        List<InvShortageOrderView> QueryInvShortageOrderPaggingByParam(PagingParams paggingParams, out int totalCount);

        /// <summary>
        /// 更新缺单的状态
        /// </summary>
        /// <param name="fId">缺单Id</param>
        /// <param name="modifierId">修改人Id</param>
        void closeShortageOrder(string fId,string modifierId);

        /// <summary>
        /// 根据分页参数查询
        /// </summary>
        /// <param name="paggingParams">分页参数及其他参数</param>
        /// <param name="totalCount">返回总条数</param>
        /// <returns>返回分页后的List</returns>
        List<InvShortageOrderDetailView> QueryInvShortageOrderDetailPaggingByParam(PagingParams paggingParams, out int totalCount);

        /// <summary>
        /// 更新缺单详单的退货
        /// </summary>
        /// <param name="fId">缺单详单Id</param>
        /// <param name="fParentId">缺单Id</param>
        /// <param name="returnNum">退货数量</param>
        /// <param name="modifierId">修改人Id</param>
        string UpdateShortageOrderDetail(string fId,string fParentId,string returnNum, string modifierId);

        /// <summary>
        /// 添加缺单
        /// </summary>
        /// <param name="shortageOrderNew">新增加的缺单</param>
        /// <param name="creatorId">创建人</param>
        /// <param name="FNumber">返回缺单单号</param>
        void CreateShortageOrderOfSendOrder(InvShortageOrder shortageOrderNew, string creatorId, out string FNumber);

        /// <summary>
        /// 导出缺货单到Excel
        /// </summary>
        void ExportShortageOrderToExcel(string FId, string serverPath, System.Web.HttpResponseBase response);
    }
}
