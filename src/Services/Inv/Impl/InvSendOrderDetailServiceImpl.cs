/*
 * Serves send order detail lines by passing each call straight to a detail DAO created with the
 * service, with no checks or changes of its own. Each service instance has its own DAO, so it has
 * its own data context.
 */
using System;
using System.Collections.Generic;
using LanleRel.Dao.Inv;
using LanleRel.Dao.Inv.Impl;
using LanleRel.Models;

namespace LanleRel.Services.Inv.Impl
{
    public class InvSendOrderDetailServiceImpl : IInvSendOrderDetailService
    {
        private IInvSendOrderDetailDao sendOrderDetailDao = new InvSendOrderDetailDaoImpl();

        /**
		 * 增加一条新的出货单明细
		 */
        public void addSendOrderDetail(InvSendOrderDetail sendOrderDetail)
        {
            sendOrderDetailDao.addSendOrderDetail(sendOrderDetail);
        }

        public void delSendOrderDetail(InvSendOrderDetail sendOrderDetail)
        {
            sendOrderDetailDao.delSendOrderDetail(sendOrderDetail);
        }

        public void updateSendOrderDetail(InvSendOrderDetail sendOrderDetail)
        {
            sendOrderDetailDao.updateSendOrderDetail(sendOrderDetail);
        }

        public InvSendOrderDetail getSendOrderDetailByFId(String FId) {
            return sendOrderDetailDao.getSendOrderDetailByFId(FId);
        }

        /// <summary>
        /// Returns every detail line whose FParentId matches, which gives the lines of one send
        /// order.
        /// </summary>
        public List<InvSendOrderDetail> getSendOrderDetailListByFParentId(String FParentId)
        {
            return sendOrderDetailDao.getSendOrderDetailListByFParentId(FParentId);
        }

        public List<InvSendOrderDetail> getSendOrderDetailList()
        {
            return sendOrderDetailDao.getSendOrderDetailList();
        }
    }
}
