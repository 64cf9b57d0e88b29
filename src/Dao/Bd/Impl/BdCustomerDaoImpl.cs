/*
 * Reads and writes customer records through an Entity Framework object context that one instance
 * creates once and reuses for every call. Simple add, delete and lookup methods work directly on
 * the BdCustomer set. findCustomerList builds a predicate from optional search fields and returns
 * one sorted page. saveOrUpdateCustomer validates references through other DAOs, then inserts or
 * edits the record. deleteCustomer marks the record with an inactive status instead of removing
 * the row. Validation failures come back as a DAOResult with a false flag and a message rather
 * than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanleRel.Models;
using System.Linq.Expressions;
using LanleRel.Models.Bd;
using LanleRel.Comm.DB;
using LanleRel.Comm;
using LanleRel.Comm.Utils;

namespace LanleRel.Dao.Bd.Impl
{
    /// <summary>
    /// Methods on one instance share the same context, so an entity loaded by one method is tracked
    /// for changes made and saved by another.
    /// </summary>
    public class BdCustomerDaoImpl : IBdCustomerDao
    {
        /// <summary>
        /// Created with the instance and never disposed or recreated here, so the context lives as
        /// long as the DAO object.
        /// </summary>
        LanleRelEntities dbEntities = new LanleRelEntities();

        #region public Method
        #region addCustomer(LanleRel.Models.BdCustomer customer)
        /// <summary>
        /// 新增
        /// </summary>
        public void addCustomer(LanleRel.Models.BdCustomer customer)
        {
            // The insert is written immediately; any database error from SaveChanges reaches the
            // caller unhandled.
            dbEntities.BdCustomer.AddObject(customer);
            dbEntities.SaveChanges();
        }
        #endregion

        #region delCustomer(LanleRel.Models.BdCustomer customer)
        /// <summary>
        /// 删除
        /// </summary>
        public void delCustomer(LanleRel.Models.BdCustomer customer)
        {
            // DeleteObject works on an entity this context tracks, so pass a customer loaded
            // through this same instance, for example from getCustomerByFId. This removes the row
            // physically, unlike deleteCustomer.
            dbEntities.BdCustomer.DeleteObject(customer);
            dbEntities.SaveChanges();
        }
        #endregion

        #region updateCustomer(LanleRel.Models.BdCustomer customer)
        /// <summary>
        /// 修改
        /// </summary>
        public void updateCustomer(LanleRel.Models.BdCustomer customer)
        {
            List<LanleRel.Models.BdCustomer> customerList = dbEntities.BdCustomer.Where(ba => ba.FId == customer.FId).ToList();
            foreach (LanleRel.Models.BdCustomer cust in customerList)
            {
                if (cust.FId.Equals(customer.FId))
                { 
                
                }
            }
            dbEntities.SaveChanges();
        }
        #endregion

        #region getCustomerByFId(string FId)
        /// <summary>
        /// 根据FId获取信息
        /// </summary>
        public LanleRel.Models.BdCustomer getCustomerByFId(string FId)
        {
            LanleRel.Models.BdCustomer customer = null;
            // Exact match on the key; returns null when nothing matches rather than throwing.
            List<LanleRel.Models.BdCustomer> customerList = dbEntities.BdCustomer.Where(ba => ba.FId == FId).ToList();
            if (customerList != null && customerList.Count > 0)
                customer = customerList.First();
            return customer;
        }
        #endregion

        #region getCustomerByFName(string FName)
        /// <summary>
        /// 根据名称获取信息
        /// </summary>
        public LanleRel.Models.BdCustomer getCustomerByFName(string FName)
        {
            LanleRel.Models.BdCustomer customer = null;
            // Substring match, so "Li" also matches "Lily"; only the first row of the unordered
            // result is returned, and null when none match.
            List<LanleRel.Models.BdCustomer> customerList = dbEntities.BdCustomer.Where(ba => ba.FName.Contains(FName)).ToList();
            if (customerList != null && customerList.Count > 0)
                customer = customerList.First();
            return customer;
        }
        #endregion
             
        #region getCustomerList()
        /// <summary>
        /// 获取列表
        /// </summary>
        public List<LanleRel.Models.BdCustomer> getCustomerList()
        {
            // Loads every customer row with no status filter, so records marked deleted by
            // deleteCustomer are included.
            List<LanleRel.Models.BdCustomer> customerList = dbEntities.BdCustomer.ToList<LanleRel.Models.BdCustomer>();
            return customerList;
        }
        #endregion
      
        #region findCustomerList(CustomerParameters param, out int totalCount)
        /// <summary>
        /// 获取列表   分页
        /// </summary>
        public DAOResult<LanleRel.Models.BdCustomer> findCustomerList(CustomerParameters param, out int totalCount)
        {
            DAOResult<LanleRel.Models.BdCustomer> rtn = null;
       
            // Starts from an always-true predicate so each optional condition below can be ANDed
            // on without a special first case.
            Expression<Func<LanleRel.Models.BdCustomer, bool>> filter = PredicateExtensions.True<LanleRel.Models.BdCustomer>();

            // Each text parameter is applied only when it is neither null nor empty, and it
            // matches as a substring, not by equality.
            if (param.FId != null && ConstData.EMPTY_STRING != param.FId)
            {
                filter = filter.And(customer => customer.FId.Contains(param.FId));
            }

            if (param.FNumber != null && ConstData.EMPTY_STRING != param.FNumber)
            {
                filter = filter.And(customer => customer.FNumber.Contains(param.FNumber));
            }

            if (param.FName != null && ConstData.EMPTY_STRING != param.FName)
            {
                filter = filter.And(customer => customer.FName.Contains(param.FName));
            }

            if (param.FCreatorId != null && ConstData.EMPTY_STRING != param.FCreatorId)
            {
                filter = filter.And(customer => customer.FCreatorId.Contains(param.FCreatorId));
            }

            if (param.FModifierId != null && ConstData.EMPTY_STRING != param.FModifierId)
            {
                filter = filter.And(customer => customer.FModifierId.Contains(param.FModifierId));
            }

            if (param.FOrgunitId != null && ConstData.EMPTY_STRING != param.FOrgunitId)
            {
                filter = filter.And(customer => customer.FOrgunitId.Contains(param.FOrgunitId));
            }

            if (param.FContactAddress != null && ConstData.EMPTY_STRING != param.FContactAddress)
            {
                filter = filter.And(customer => customer.FContactAddress.Contains(param.FContactAddress));
            }

            if (param.FContactEmail != null && ConstData.EMPTY_STRING != param.FContactEmail)
            {
                filter = filter.And(customer => customer.FContactEmail.Contains(param.FContactEmail));
            }

            if (param.FContactMobile != null && ConstData.EMPTY_STRING != param.FContactMobile)
            {
                filter = filter.And(customer => customer.FContactMobile.Contains(param.FContactMobile));
            }

            if (param.FContactor != null && ConstData.EMPTY_STRING != param.FContactor)
            {
                filter = filter.And(customer => customer.FContactor.Contains(param.FContactor));
            }

            if (param.FContactPhone != null && ConstData.EMPTY_STRING != param.FContactPhone)
            {
                filter = filter.And(customer => customer.FContactPhone.Contains(param.FContactPhone));
            }

            // Status is always applied, even when no other parameter is set, so a search only
            // returns customers with the requested status.
            filter = filter.And(customer => customer.FStatusId.Equals(param.fStatusID));

            // default sort by FModifyTime
            var query = from customer in dbEntities.BdCustomer.Where(filter)
                        orderby customer.FModifyTime descending
                        select customer;

            // Counted on the filtered query before paging, so totalCount is the full number of
            // matches for the pager.
            totalCount = query.Count();
            // The order is applied before paging, which keeps pages stable. For example, start 20
            // and limit 10 return the 21st to 30th most recently modified matches.
            List<LanleRel.Models.BdCustomer> result = query.Skip(param.start).Take(param.limit).ToList();

            // A success result with no message and the page of customers as its data.
            rtn = new DAOResult<LanleRel.Models.BdCustomer>(true, null, result);

            return rtn;
        }
        #endregion
    
        #region saveOrUpdateCustomer(LanleRel.Models.Bd.BdCustomerView customer)
        /// <summary>
        /// 保存或修改客户信息
        /// </summary>
        public DAOResult<string> saveOrUpdateCustomer(LanleRel.Models.Bd.BdCustomerView customer)
        {
            DAOResult<string> rtn = null;
            bool isNew = false;
            string FID = customer.FId;
            string FOrgUnitId = customer.FOrgunitId;

            #region 检查商户信息是否为空、是否存在
            // An organisation unit id is required and must exist; a null or empty id, or one that
            // cannot be found, stops the save before anything is written.
            if (null != FOrgUnitId && !ConstData.EMPTY_STRING.Equals(FOrgUnitId))
            {
                IBdOrgunitDao bdOrgUnitDao = new BdOrgunitDaoImpl();
                LanleRel.Models.BdOrgunit bdOrg = bdOrgUnitDao.findOrgunitById(FOrgUnitId);
                if (bdOrg == null)
                {
                    return new DAOResult<string>(false, "找不到商户信息，无法添加客户信息。", null);
                }
            }
            else
            {
                return new DAOResult<string>(false, "商户信息参数为空，无法添加客户信息。", null);
            }
            #endregion

            string statusId = null;
            #region 检查状态是否正确
            IBdCategoryDao bdCategoryDao = new BdCategoryDaoImpl();
            // Looks up the id of the active customer status. Every saved customer gets this
            // status, and duplicate checks compare against it.
            statusId = bdCategoryDao.QueryCategoryFIdByFTypeAndFNumber(ConstData.CATEGORY_CUSTOMER_STATUS_TYPE, ConstData.CUSTOMER_STATUS_YES);
            if (null == statusId || ConstData.EMPTY_STRING.Equals(statusId))
            {
                return new DAOResult<string>(false, "客户状态元数据信息不存在，无法删除数据", null);
            }
            #endregion

            LanleRel.Models.BdCustomer bdCustomer = null;

            // Only a null FId means a new customer; an empty string goes to the update branch and
            // is looked up as an existing key.
            if (null == FID)
            {
                isNew = true;
                #region 检查编码是否重复，生成主键信息
                // The number must be unique among active customers only, so a number held only by
                // records marked deleted can be used again.
                List<string> fNumberList = dbEntities.BdCustomer.Where(ifCustomer => ifCustomer.FNumber.Equals(customer.FNumber) && ifCustomer.FStatusId.Equals(statusId)).Select(ifCustomer => ifCustomer.FNumber).ToList<string>();
                if (fNumberList.Count > 0)
                {
                    return new DAOResult<string>(false, "该客户编号已存在，无法保存。", null);
                }
                // The key is generated here, after the duplicate check passes, and is returned to
                // the caller at the end.
                FID = LanleRel.Comm.Utils.GuidUtils.getGuid();
                #endregion

                bdCustomer = new LanleRel.Models.BdCustomer();


                #region 检查操作者是否存在
                // Creator and modifier ids are optional; each is checked against accounts only
                // when it is given.
                string FCreatorId = customer.FCreatorId;
                if (null != FCreatorId && !ConstData.EMPTY_STRING.Equals(FCreatorId))
                {
                    LanleRel.Models.BdAccount bdAccount = null;
                    IBdAccountDao accountDao = new BdAccountDaoImpl();
                    bdAccount = accountDao.GetAccountByFId(FCreatorId);
                    if (bdAccount == null)
                    {
                        return new DAOResult<string>(false, "找不到添加者信息，无法添加客户信息。", null);
                    }
                }
                #endregion
                #region 检查修改者是否存在
                string FModifierId = customer.FModifierId;
                if (null != FModifierId && !ConstData.EMPTY_STRING.Equals(FModifierId))
                {
                    LanleRel.Models.BdAccount bdAccount = null;
                    IBdAccountDao accountDao = new BdAccountDaoImpl();
                    bdAccount = accountDao.GetAccountByFId(FModifierId);
                    if (bdAccount == null)
                    {
                        return new DAOResult<string>(false, "找不到修改者信息，无法添加客户信息。", null);
                    }
                }
                #endregion

                bdCustomer.FId = FID;
                bdCustomer.FModifierId = FModifierId;
                bdCustomer.FCreatorId = FCreatorId;
                
                // Creation time is taken from the input only for new records; the update branch
                // never touches FCreatorId or FCreateTime.
                bdCustomer.FCreateTime = customer.FCreateTime;
                bdCustomer.FModifyTime = customer.FModifyTime;
            }
            else
            {
                #region 检查编码是否重复，
                // For an edit, a matching number is allowed when it belongs to this same record.
                // Only the first matching id is compared.
                List<string> fIDList = dbEntities.BdCustomer.Where(ifCustomer => ifCustomer.FNumber.Equals(customer.FNumber) && ifCustomer.FStatusId.Equals(statusId)).Select(ifCustomer => ifCustomer.FId).ToList<string>();
                if (fIDList.Count > 0)
                {
                    // For example, editing customer A while keeping its own number finds A's id,
                    // so the save proceeds; a number held by customer B is rejected.
                    if(!fIDList.First().Equals(FID))
                    {
                        return new DAOResult<string>(false, "该客户编号已存在，无法保存。", null);
                    }
                }
                #endregion

                #region 检查修改者是否存在
                string FModifierId = customer.FModifierId;
                if (null != FModifierId && !ConstData.EMPTY_STRING.Equals(FModifierId))
                {
                    LanleRel.Models.BdAccount bdAccount = null;
                    IBdAccountDao accountDao = new BdAccountDaoImpl();
                    bdAccount = accountDao.GetAccountByFId(FModifierId);
                    if (bdAccount == null)
                    {
                        return new DAOResult<string>(false, "找不到修改者信息，无法添加客户信息。", null);
                    }
                }
                #endregion

                #region 获取客户信息
                // The record is loaded into the shared context, so the field assignments below are
                // tracked and saved without reattaching.
                List<LanleRel.Models.BdCustomer> customerList = dbEntities.BdCustomer.Where(cust => cust.FId.Equals(FID)).ToList<LanleRel.Models.BdCustomer>();
                if (!(customerList.Count > 0))
                {
                    return new DAOResult<string>(false, "客户信息不存在，无法修改", null);
                }
                bdCustomer = customerList.First();
            }
            #endregion


            // Shared by both branches: the editable fields are copied from the view onto the
            // entity.
            bdCustomer.FModifierId = customer.FModifierId;
            bdCustomer.FModifyTime = customer.FModifyTime;
            bdCustomer.FName = customer.FName;
            bdCustomer.FNumber = customer.FNumber;
            bdCustomer.FContactAddress = customer.FContactAddress;
            bdCustomer.FContactEmail = customer.FContactEmail;
            bdCustomer.FContactor = customer.FContactor;
            bdCustomer.FContactPhone = customer.FContactPhone;
            bdCustomer.FContactMobile = customer.FContactMobile;
            bdCustomer.FOrgunitId = customer.FOrgunitId;
            // Forced to the active status, so saving a customer that was marked deleted makes it
            // active again.
            bdCustomer.FStatusId = statusId;

            // Only new entities need adding; an edited entity is already tracked, and SaveChanges
            // writes its changes.
            if(isNew)
            {
                dbEntities.BdCustomer.AddObject(bdCustomer);
            }
            dbEntities.SaveChanges();
               
            // On success the data list holds exactly one entry, the key of the saved customer.
            List<string> fIDs = new List<string>();
            fIDs.Add(FID);
            rtn = new DAOResult<string>(true, null, fIDs);
            return rtn;
        }
        #endregion

        #region deleteCustomer(string FID)
        /// <summary>
        /// 删除客户信息
        /// </summary>
        public DAOResult<string> deleteCustomer(string FID)
        {
            #region 获取客户信息
            // Missing customers are reported as a failed result instead of an exception.
            List<LanleRel.Models.BdCustomer> customerList = dbEntities.BdCustomer.Where(cust => cust.FId.Equals(FID)).ToList<LanleRel.Models.BdCustomer>();
            if (!(customerList.Count > 0))
            {
                return new DAOResult<string>(false, "客户信息不存在，无法删除", null);
            }
            LanleRel.Models.BdCustomer bdCustomer = customerList.First();
            #endregion

            #region 检查客户信息是否在收货单里面有引用，如果有引用则不能删除
            // Any referencing InvSendOrder row blocks deletion, whatever that order's own state
            // is.
            List<LanleRel.Models.InvSendOrder> InvSendOrderList = dbEntities.InvSendOrder.Where(sendOrd => sendOrd.FCustomerId.Equals(bdCustomer.FId)).ToList<LanleRel.Models.InvSendOrder>();
            if (InvSendOrderList.Count > 0)
            {
                return new DAOResult<string>(false, "该客户信息在收货单中被引用，无法删除", null);
            }
            #endregion

            string statusId = null;
            #region 获取“未删除”的ID，将删除改为伪删除
            IBdCategoryDao bdCategoryDao = new BdCategoryDaoImpl();
            // Fetches the inactive customer status. If it is missing, the method stops with
            // nothing changed.
            statusId = bdCategoryDao.QueryCategoryFIdByFTypeAndFNumber(ConstData.CATEGORY_CUSTOMER_STATUS_TYPE, ConstData.CUSTOMER_STATUS_NO);
            if (null == statusId || ConstData.EMPTY_STRING.Equals(statusId))
            {
                return new DAOResult<string>(false, "客户状态元数据信息不存在，无法删除数据", null);
            }

            // Soft delete: the row stays in the table with the inactive status, so
            // findCustomerList with the active status no longer returns it.
            bdCustomer.FStatusId = statusId;
            dbEntities.SaveChanges();

            return new DAOResult<string>(true, null, null);
            #endregion
        }
        #endregion
        #endregion
    }
}
