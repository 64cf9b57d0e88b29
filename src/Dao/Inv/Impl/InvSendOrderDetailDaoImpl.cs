/*
 * Reads and writes InvSendOrderDetail rows through a context owned by each instance. Unlike the
 * receive order DAO, every add, delete and update calls SaveChanges at once, so each write is
 * committed on its own. An update finds the stored rows by FId and copies the incoming fields onto
 * them. The getters return null or empty lists when nothing matches.
 */
using LanleRel.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanleRel.Dao.Inv.Impl
{
    public class InvSendOrderDetailDaoImpl : IInvSendOrderDetailDao
    {
        /// <summary>
        /// Entities passed to delSendOrderDetail must be tracked by this context, for example ones
        /// returned by this instance's getters.
        /// </summary>
        private LanleRelEntities dbEntities = new LanleRelEntities();

        public void addSendOrderDetail(InvSendOrderDetail sendOrderDetail)
        {
            dbEntities.InvSendOrderDetail.AddObject(sendOrderDetail);
            dbEntities.SaveChanges();
        }

        public void delSendOrderDetail(InvSendOrderDetail sendOrderDetail)
        {
            dbEntities.InvSendOrderDetail.DeleteObject(sendOrderDetail);
            dbEntities.SaveChanges();
        }

        public void updateSendOrderDetail(InvSendOrderDetail sendOrderDetail)
        {
            List<InvSendOrderDetail> dataList = dbEntities.InvSendOrderDetail.Where(detail => detail.FId == sendOrderDetail.FId).ToList<InvSendOrderDetail>();
            foreach (InvSendOrderDetail detail in dataList)
            {
                if (detail.FId.Equals(sendOrderDetail.FId))
                {
                    // Every field except FId is overwritten, including FParentId, so an update can
                    // move a line to another parent order.
                    detail.FParentId = sendOrderDetail.FParentId;
                    detail.FProductId = sendOrderDetail.FProductId;
                    detail.FQty = sendOrderDetail.FQty;
                    detail.FNumber = sendOrderDetail.FNumber;
                    detail.FPrice = sendOrderDetail.FPrice;
                    detail.FAmount = sendOrderDetail.FAmount;
                    detail.FRemark = sendOrderDetail.FRemark;
                }
            }
            // Runs even when no row matched, so an unknown FId changes nothing and raises no
            // error.
            dbEntities.SaveChanges();
        }

        public InvSendOrderDetail getSendOrderDetailByFId(string FId)
        {
            InvSendOrderDetail resultModel = null;
            // Returns the first match, or null when there is none.
            List<InvSendOrderDetail> dataList = dbEntities.InvSendOrderDetail.Where(ba => ba.FId == FId).ToList<InvSendOrderDetail>();
            if (dataList != null && dataList.Count > 0)
            {
                resultModel = dataList.First();
            }
            return resultModel;
        }

        public List<InvSendOrderDetail> getSendOrderDetailListByFParentId(string FParentId)
        {
            // Returns an empty list when the parent has no detail lines.
            List<InvSendOrderDetail> dataList = dbEntities.InvSendOrderDetail.Where(ba => ba.FParentId == FParentId).ToList<InvSendOrderDetail>();
            return dataList;
        }

        public List<InvSendOrderDetail> getSendOrderDetailList()
        {
            // Loads every detail row in the table into memory.
            List<InvSendOrderDetail> dataList = dbEntities.InvSendOrderDetail.ToList<InvSendOrderDetail>();
            return dataList;
        }
    }
}
