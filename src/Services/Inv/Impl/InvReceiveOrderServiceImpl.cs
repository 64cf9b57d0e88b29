/*
 * Manages receive orders through their DAOs. A new order gets a generated id, a number made of a
 * prefix and the current time to the second, and the save status. Edits sync the posted lines
 * against the stored ones. Approval adds each line's quantity to its product's stock, and
 * unapproval takes it back off. Modify, delete and approve refuse orders that are already
 * approved, and each changing method ends with one call to the order DAO's Save.
 */
using LanleRel.Comm;
using LanleRel.Comm.Utils;
using LanleRel.Dao.Bd;
using LanleRel.Dao.Bd.Impl;
using LanleRel.Dao.Inv;
using LanleRel.Dao.Inv.Impl;
using LanleRel.Models;
using LanleRel.Models.Inv;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanleRel.Services.Inv.Impl
{
    /// <summary>
    /// 收货单服务：保存时为"Save"状态，审核后为"Approve"状态并把收货数量加到产品库存，反审核再减回。
    /// 已审核的收货单不能修改、删除或再次审核。
    /// </summary>
    public class InvReceiveOrderServiceImpl : IInvReceiveOrderService
    {
        /// <summary>
        /// Each service instance creates its own DAOs; all write paths finish with
        /// receiveOrderDao.Save after every change to the loaded entities.
        /// </summary>
        private IInvReceiveOrderDAO receiveOrderDao = new InvReceiveOrderDAOImpl();
        private IInvReceiveOrderDetailDAO receiveOrderDetailDao = new InvReceiveOrderDetailDAOImpl();
        private IBdCategoryDao categoryDao = new BdCategoryDaoImpl();

        public List<InvReceiveOrder> QueryReceiveOrderPaggingByParam(PagingParams paggingParams, out int totalCount)
        {
            return receiveOrderDao.QueryReceiveOrderPaggingByParam(paggingParams, out totalCount);
        }

        public InvReceiveOrder GetReceiveOrderByFId(string FId)
        {
            return receiveOrderDao.GetReceiveOrderByFId(FId);
        }

        /// <summary>
        /// 增加收货单
        /// </summary>
        public void AddReceiveOrder(InvReceiveOrderView receiveOrderView, string currAccountFId, out string FId)
        {
            InvReceiveOrder receiveOrder = new InvReceiveOrder();
            receiveOrder.FId = GuidUtils.getGuid();
            // The number is the prefix followed by the current time formatted to the second, and
            // the name copies it.
            receiveOrder.FNumber = ConstData.RECEIVE_ORDER_NUMBER_HEAD + DateUtils.GetCurDateFormat("yyyyMMddHHmmss");
            receiveOrder.FName = receiveOrder.FNumber;
            receiveOrder.FBillDate = DateUtils.ParseStringToDateTime(receiveOrderView.FBillDate);
            receiveOrder.FCreateTime = DateUtils.GetCurDate();
            receiveOrder.FCreatorId = currAccountFId;
            // On creation the modifier fields repeat the creator and creation time.
            receiveOrder.FModifyTime = DateUtils.GetCurDate();
            receiveOrder.FModifierId = currAccountFId;
            receiveOrder.FRemark = receiveOrderView.FRemark;
            // Status is stored as the id of the category matching the receive-order status type
            // and the save number; IsApproved later checks that category's number.
            receiveOrder.FStatusId = categoryDao.QueryCategoryFIdByFTypeAndFNumber(ConstData.CATEGORY_RECEIVE_ORDER_STATUS, ConstData.CATEGORY_RECEIVE_ORDER_STATUS_SAVE);
            // A null FDetails saves the order with no lines; each posted line gets a fresh id, and
            // CopyDetail copies its values.
            if (receiveOrderView.FDetails != null)
            {
                foreach (InvReceiveOrderDetailView detailView in receiveOrderView.FDetails)
                {
                    receiveOrder.InvReceiveOrderDetail.Add(CopyDetail(detailView, new InvReceiveOrderDetail { FId = GuidUtils.getGuid() }));
                }
            }
            receiveOrderDao.AddReceiveOrder(receiveOrder);
            receiveOrderDao.Save();
            // The new id reaches the caller only after Save returns without throwing.
            FId = receiveOrder.FId;
        }

        /// <summary>
        /// 修改收货单：提交中没有的明细删除，有FId的明细更新，其余新增
        /// </summary>
        public void ModifyReceiveOrder(InvReceiveOrderView receiveOrderView, string currAccountFId)
        {
            InvReceiveOrder receiveOrder = receiveOrderDao.GetReceiveOrderByFId(receiveOrderView.FId);
            // A missing order is ignored here, unlike UnApproveReceiveOrder, which throws.
            if (receiveOrder == null)
            {
                return;
            }
            // Approved orders are locked because their quantities are already in product stock.
            if (IsApproved(receiveOrder))
            {
                throw new Exception(ConstNoteMessage.RECEIVE_ORDER_MODIFY_ERROR);
            }
            // Only bill date, remark and modifier fields change; number, name, creator and status
            // stay as stored.
            receiveOrder.FBillDate = DateUtils.ParseStringToDateTime(receiveOrderView.FBillDate);
            receiveOrder.FModifyTime = DateUtils.GetCurDate();
            receiveOrder.FModifierId = currAccountFId;
            receiveOrder.FRemark = receiveOrderView.FRemark;

            // A null FDetails is treated as an empty list, so every stored line is removed.
            InvReceiveOrderDetailView[] detailViews = receiveOrderView.FDetails ?? new InvReceiveOrderDetailView[0];
            // ToList takes a snapshot, because removing from the collection while it is being
            // enumerated would break the enumeration.
            foreach (InvReceiveOrderDetail detail in receiveOrder.InvReceiveOrderDetail.ToList())
            {
                // Stored lines are kept only if some posted line carries the same FId; posted
                // lines without an id match none.
                if (!detailViews.Any(v => detail.FId.Equals(v.FId)))
                {
                    receiveOrder.InvReceiveOrderDetail.Remove(detail);
                }
            }
            foreach (InvReceiveOrderDetailView detailView in detailViews)
            {
                // Matching posted lines overwrite the stored line, and the rest become new lines,
                // e.g. stored A,B and posted A plus C without id: B removed, A updated, C added.
                InvReceiveOrderDetail detail = receiveOrder.InvReceiveOrderDetail.FirstOrDefault(d => d.FId.Equals(detailView.FId));
                if (detail == null)
                {
                    receiveOrder.InvReceiveOrderDetail.Add(CopyDetail(detailView, new InvReceiveOrderDetail { FId = GuidUtils.getGuid() }));
                }
                else
                {
                    CopyDetail(detailView, detail);
                }
            }
            receiveOrderDao.Save();
        }

        public void DeleteReceiveOrder(string FId)
        {
            InvReceiveOrder receiveOrder = receiveOrderDao.GetReceiveOrderByFId(FId);
            if (receiveOrder == null)
            {
                return;
            }
            // Deletion is refused for approved orders, whose quantities are already counted in
            // stock.
            if (IsApproved(receiveOrder))
            {
                throw new Exception(ConstNoteMessage.RECEIVE_ORDER_DELETE_ERROR);
            }
            receiveOrderDao.DeleteReceiveOrder(receiveOrder);
            receiveOrderDao.Save();
        }

        public List<InvReceiveOrderDetail> GetReceiveOrderDetailListByFParentId(string FParentId)
        {
            return receiveOrderDetailDao.GetReceiveOrderDetailListByFParentId(FParentId);
        }

        /// <summary>
        /// 审核收货单：各明细的收货数量加到产品库存
        /// </summary>
        public void ApproveReceiveOrder(string FId, string currAccountFId)
        {
            InvReceiveOrder receiveOrder = receiveOrderDao.GetReceiveOrderByFId(FId);
            if (receiveOrder == null)
            {
                return;
            }
            if (IsApproved(receiveOrder))
            {
                throw new Exception(ConstNoteMessage.RECEIVE_ORDER_APPROVE_ERROR);
            }
            // Each line's FNumber is added as a received quantity, and a product with no stock
            // value counts as zero, e.g. null stock plus 5 gives 5.
            foreach (InvReceiveOrderDetail detail in receiveOrder.InvReceiveOrderDetail)
            {
                detail.BdProduct.FQty = (detail.BdProduct.FQty ?? 0) + detail.FNumber;
            }
            // Status, approve time and approver are set together with the stock changes and
            // committed by the single Save.
            receiveOrder.FStatusId = categoryDao.QueryCategoryFIdByFTypeAndFNumber(ConstData.CATEGORY_RECEIVE_ORDER_STATUS, ConstData.CATEGORY_RECEIVE_ORDER_STATUS_APPROVE);
            receiveOrder.FApproveTime = DateUtils.GetCurDate();
            receiveOrder.FApproverId = currAccountFId;
            receiveOrderDao.Save();
        }

        /// <summary>
        /// 反审核收货单：只有已审核的收货单可以反审核，库存减回，状态回到"Save"
        /// </summary>
        public void UnApproveReceiveOrder(string FId, string currAccountFId)
        {
            InvReceiveOrder receiveOrder = receiveOrderDao.GetReceiveOrderByFId(FId);
            // Here a missing order throws, with the same message as an order that is not approved.
            if (receiveOrder == null || !IsApproved(receiveOrder))
            {
                throw new Exception(ConstNoteMessage.RECEIVE_ORDER_UNAPPROVE_ERROR);
            }
            foreach (InvReceiveOrderDetail detail in receiveOrder.InvReceiveOrderDetail)
            {
                // Stock is reduced by the same quantities approval added; null stock counts as
                // zero, so null minus 5 gives -5.
                detail.BdProduct.FQty = (detail.BdProduct.FQty ?? 0) - detail.FNumber;
            }
            receiveOrder.FStatusId = categoryDao.QueryCategoryFIdByFTypeAndFNumber(ConstData.CATEGORY_RECEIVE_ORDER_STATUS, ConstData.CATEGORY_RECEIVE_ORDER_STATUS_SAVE);
            // Approval fields are cleared, and the order is marked as modified by the current
            // account.
            receiveOrder.FApproveTime = null;
            receiveOrder.FApproverId = null;
            receiveOrder.FModifyTime = DateUtils.GetCurDate();
            receiveOrder.FModifierId = currAccountFId;
            receiveOrderDao.Save();
        }

        private static bool IsApproved(InvReceiveOrder receiveOrder)
        {
            // An order with no status category counts as not approved; the check compares the
            // category's number, not its id.
            return receiveOrder.BdCategory != null && receiveOrder.BdCategory.FNumber.Equals(ConstData.CATEGORY_RECEIVE_ORDER_STATUS_APPROVE);
        }

        /// <summary>
        /// Copies the editable line values onto the given entity and returns it, so it serves both
        /// new and updated lines; FId and the parent link are left untouched.
        /// </summary>
        private static InvReceiveOrderDetail CopyDetail(InvReceiveOrderDetailView detailView, InvReceiveOrderDetail detail)
        {
            detail.FProductId = detailView.FProductId;
            detail.FNumber = detailView.FNumber;
            detail.FPrice = detailView.FPrice;
            detail.FAmount = detailView.FAmount;
            detail.FRemark = detailView.FRemark;
            return detail;
        }
    }
}
