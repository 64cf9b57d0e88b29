/*
 * Reads and maintains BdCategory records of several kinds, such as product models, inventory
 * shortage statuses and send-order statuses, on top of BdCategoryDaoImpl. The find and save
 * methods first resolve the organisation unit id for ConstData.ORGUNIT_NAME_LC, then scope the
 * query or the record to it. They throw when that id cannot be found and rethrow DAO failures as
 * Exception with the DAO's message. The short pass-through methods and
 * GetCategoryByFNumberAndFType go to the DAO without resolving the organisation unit.
 */
using LanleRel.Comm;
using LanleRel.Dao.Bd;
using LanleRel.Dao.Bd.Impl;
using LanleRel.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanleRel.Services.Bd.Impl
{
    public class BdCategoryServiceImpl:IBdCategoryService
    {
        /// <summary>
        /// Shared by every method; the organisation unit DAO is instead created anew inside each
        /// method that needs it.
        /// </summary>
        private IBdCategoryDao categoryDao = new BdCategoryDaoImpl();

        /// <summary>
        /// 根据条件查询 产品型号
        /// </summary>
        /// <param name="fName">名称</param>
        /// <param name="start">翻页开始</param>
        /// <param name="limit">每页条数</param>
        /// <param name="totalCount">总条数</param>
        /// <returns>查询结果</returns>
        public List<BdCategory> findModelCategories(string fName, string fRemark, int start, int limit, out int totalCount)
        {
            IBdOrgunitDao orgunitDao = new BdOrgunitDaoImpl();
            DAOResult<string> orgunitIdDAOResult = orgunitDao.findOrgunitId(ConstData.ORGUNIT_NAME_LC);

            string orgunitId = null;
            DAOResult<BdCategory> categoryDAOResult = null;
            // The assignment inside the condition stores the organisation id, and the query runs
            // only when the lookup succeeded and its first id is not null.
            if (orgunitIdDAOResult.result &&
               (orgunitId = orgunitIdDAOResult.resultSet.First()) != null)
            {
                // Fixes the type to product model and the status to CATEGORY_STATUS_YES, and
                // filters by name and remark. start and limit page the result, and totalCount
                // receives the DAO's count.
                categoryDAOResult = categoryDao.findBdCategories(null, orgunitId, ConstData.CATEGORY_PROD_MODEL_TYPE, fName,null, fRemark,
                    ConstData.CATEGORY_STATUS_YES, true, start, limit, out totalCount);
                if (categoryDAOResult.result)
                {
                    return categoryDAOResult.resultSet;
                }
                else
                {
                    throw new Exception(categoryDAOResult.msg);
                }
            }
            else
            {
                throw new Exception("商户信息不存在");
            }
        }

        /// <summary>
        /// 根据条件查询 库管部库存短缺状态
        /// </summary>
        /// <param name="fName">名称</param>
        /// <param name="start">翻页开始</param>
        /// <param name="limit">每页条数</param>
        /// <param name="totalCount">总条数</param>
        /// <returns>查询结果</returns>
        public List<BdCategory> findInvShortageOrderStatusCategories(string fName, int start, int limit, out int totalCount)
        {
            IBdOrgunitDao orgunitDao = new BdOrgunitDaoImpl();
            DAOResult<string> orgunitIdDAOResult = orgunitDao.findOrgunitId(ConstData.ORGUNIT_NAME_LC);

            string orgunitId = null;
            DAOResult<BdCategory> categoryDAOResult = null;
            if (orgunitIdDAOResult.result &&
               (orgunitId = orgunitIdDAOResult.resultSet.First()) != null)
            {
                // Passes null for the status filter, unlike the model query, and filters only by
                // name within the inventory shortage status type.
                categoryDAOResult = categoryDao.findBdCategories(null, orgunitId, ConstData.CATEGORY_INV_SHORTAGE_STATUS_TYPE, fName, null, null,
                    null, true, start, limit, out totalCount);
                if (categoryDAOResult.result)
                {
                    return categoryDAOResult.resultSet;
                }
                else
                {
                    throw new Exception(categoryDAOResult.msg);
                }
            }
            else
            {
                throw new Exception("商户信息不存在");
            }
        }
        /// <summary>
        /// 根据id 查找
        /// </summary>
        /// <param name="fId">id</param>
        /// <returns>查询结果</returns>
        public BdCategory findModelCategoryById(string fId)
        {
            IBdOrgunitDao orgunitDao = new BdOrgunitDaoImpl();
            DAOResult<string> orgunitIdDAOResult = orgunitDao.findOrgunitId(ConstData.ORGUNIT_NAME_LC);

            string orgunitId = null;
            DAOResult<BdCategory> categoryDAOResult = null;
            if (orgunitIdDAOResult.result &&
               (orgunitId = orgunitIdDAOResult.resultSet.First()) != null)
            {
                int totalCount;
                // Filters by id and asks for one row from offset 0. FirstOrDefault then yields
                // null when no active model category has that id.
                categoryDAOResult = categoryDao.findBdCategories(fId, orgunitId, ConstData.CATEGORY_PROD_MODEL_TYPE, null,null, null,
                    ConstData.CATEGORY_STATUS_YES, true, 0, 1, out totalCount);
                if (categoryDAOResult.result)
                {
                    return categoryDAOResult.resultSet.FirstOrDefault();
                }
                else
                {
                    throw new Exception(categoryDAOResult.msg);
                }
            }
            else
            {
                throw new Exception("商户信息不存在");
            }
        }

        /// <summary>
        /// 保存或更新产品类别信息
        /// </summary>
        /// <param name="accountId">用户ID</param>
        /// <param name="fId">主键</param>
        /// <param name="fName">名称</param>
        /// <param name="fRemark">说明</param>
        public void saveOrUpdateModelCategory(string accountId, string fId, string fName, string fRemark, out string returnFID)
        {
            // Stays null unless the DAO returns at least one id.
            returnFID = null;

            BdCategory category = new BdCategory();

            IBdOrgunitDao orgunitDao = new BdOrgunitDaoImpl();
            DAOResult<string> orgunitIdDAOResult = orgunitDao.findOrgunitId(ConstData.ORGUNIT_NAME_LC);

            string orgunitId = null;
            if (orgunitIdDAOResult.result &&
               (orgunitId = orgunitIdDAOResult.resultSet.First()) != null)
            {
                category.FOrgunitId = orgunitId;
            }
            else
            {
                throw new Exception("商户信息不存在，无法保存。");
            }

            // A null or empty fId means insert: the creator and modifier are both the account, and
            // the modify time is copied from the create time so the two match exactly. Otherwise
            // only the modifier fields are set, and the creator fields are left unset on the
            // object passed to the DAO.
            if (fId == null || ConstData.EMPTY_STRING == fId)
            {
                fId = null;
                category.FCreatorId = accountId;
                category.FCreateTime = DateTime.Now;
                category.FModifierId = accountId;
                category.FModifyTime = category.FCreateTime;
            }
            else
            {
                category.FId = fId;
                category.FModifierId = accountId;
                category.FModifyTime = DateTime.Now;
            }

            category.FName = fName;
            // The number is always the same as the name, so two model categories with one name
            // also share a number.
            category.FNumber = fName;
            category.FRemark = fRemark;
            // Only product model categories are saved through this method, whatever type the
            // existing record has.
            category.FType = ConstData.CATEGORY_PROD_MODEL_TYPE;

            DAOResult<string> daoResult = categoryDao.saveOrUpdateBdCategory(category);
            if (!daoResult.result)
            {
                throw new Exception(daoResult.msg);
            }
            else
            {
                // Hands back the first id the DAO reports, for example the key of a newly inserted
                // category.
                if (daoResult.resultSet.Count() > 0)
                {
                    returnFID = daoResult.resultSet.First();
                }
            }
        }

        /// <summary>
        /// 删除产品类别信息
        /// </summary>
        /// <param name="fId">产品类别主键</param>
        public void deleteModelCategory(string fId)
        {
            // A failed delete is raised as an Exception carrying the DAO message.
            DAOResult<BdCategory> daoResult = categoryDao.deleteProdCategory(fId);
            if (!daoResult.result)
            {
                throw new Exception(daoResult.msg);
            }
        }
        /// <summary>
        /// Returns the DAO list unchanged, with no organisation scoping; callers in the controller
        /// treat a null result as empty.
        /// </summary>
        public System.Collections.Generic.List<LanleRel.Models.BdCategory> QueryCategoryListByFType(string FType){
            return categoryDao.QueryCategoryListByFType(FType);
        }

        public LanleRel.Models.BdCategory getCategoryByFId(string FId)
        {
            return categoryDao.getCategoryByFId(FId);
        }

        /// <summary>
        /// Finds a category by display name within a type; saveOrder uses it to turn the posted
        /// status name into an id.
        /// </summary>
        public LanleRel.Models.BdCategory getCategory(string FName, string FType)
        {
            return categoryDao.getCategory(FName,FType);
        }

        /// <summary>
        /// Matches on number rather than name and passes "" for id and organisation unit. It asks
        /// for one row and returns null when the DAO fails or finds nothing, instead of throwing.
        /// SaveSendOrderMsg relies on that null to keep the posted status.
        /// </summary>
        public BdCategory GetCategoryByFNumberAndFType(string FNumber, string FType)
        {
            BdCategory modelEntity = null;
            int totalCount = 0;
            DAOResult<BdCategory> categoryDAOResult = categoryDao.findBdCategories("", "", FType, null, FNumber, null,
                    null, true, 0, 1, out totalCount);
            if (categoryDAOResult.result)
            {
                modelEntity = categoryDAOResult.resultSet.FirstOrDefault();
            }
            return modelEntity;
        }
    }
}
