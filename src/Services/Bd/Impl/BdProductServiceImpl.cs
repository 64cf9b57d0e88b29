/*
 * Resolves two lookup ids before querying products: the org unit found by a fixed name, and the
 * category id that marks a product as active for that org. getProducts and getProductInfos pass
 * both ids to the product DAO along with the caller's filters and paging, and getProductInfos
 * wraps each result in an LCProductInfo. Saving fills in the active-status id and a hashtable of
 * the non-null prices before handing the product to the DAO. DAO failures are rethrown as a plain
 * Exception with the DAO's message, except in getModelTypeList, which returns an empty list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LanleRel.Models.Bd;
using LanleRel.Dao.Bd;
using LanleRel.Dao.Bd.Impl;
using LanleRel.Comm;
using LanleRel.Models;

namespace LanleRel.Services.Bd.Impl
{
    public class BdProductServiceImpl : IBdProductService
    {
        private IBdProductDao productDao = new BdProductDaoImpl();
        private IBdOrgunitDao orgunitDao = new BdOrgunitDaoImpl();

        /// <summary>
        /// Resolves the active product-status category id for the org unit. It asks for at most one
        /// row (offset 0, limit 1) and takes that row, throwing when the org unit lookup fails or
        /// no such category exists.
        /// </summary>
        private string getValidStatusID()
        {
            string statusId = null;
            //查询部门ID
            DAOResult<string> orgunitResult = orgunitDao.findOrgunitId(ConstData.ORGUNIT_NAME_LC);
            string orgunitId = null;
            if (!orgunitResult.result)
                throw new Exception(orgunitResult.msg);
            orgunitId = orgunitResult.resultSet.First();
 
            //查询有效状态ID
            IBdCategoryDao categoryDao = new BdCategoryDaoImpl();
 
            int totalCount = 0;
            DAOResult<BdCategory> result = categoryDao.findProdStatusTypes(null, orgunitId, ConstData.PRODUCT_STATUS_YES, null, null, false, 0, 1, out totalCount);
            if (!result.result)
                throw new Exception(result.msg);
            if (result.resultSet.Count <= 0)
                throw new Exception("产品状态标示在数据库中不存在");

            BdCategory category = result.resultSet.First();
            statusId = category.FId;

            return statusId;
        }

        public List<BdProduct> getProducts(string fId, string fNumber, string fName, string fModelId, string fUnitId, string fReMark, string fFromQty, string fEndQty, int start,int limit, out int totalCount)
        {
            //部门查询条件
            DAOResult<string> orgunitResult = orgunitDao.findOrgunitId(ConstData.ORGUNIT_NAME_LC);
            string orgunitId = null;
            if (!orgunitResult.result)
                throw new Exception(orgunitResult.msg);
            // The org unit is resolved here and again inside getValidStatusID, so each call
            // performs that lookup twice.
            orgunitId = orgunitResult.resultSet.First();

            //产品状态查询条件
            string productValidStatus = getValidStatusID();

            //调用产品数据库类型查询产品类
            DAOResult<BdProduct> result = productDao.getProducts(fId, orgunitId, fNumber, fName, fModelId, fUnitId, fReMark, productValidStatus, fFromQty, fEndQty, start, limit, out totalCount);
            // Products are filtered by org unit, active status and the caller's fields, with
            // fFromQty and fEndQty passed as given; totalCount comes back from the DAO.
            if (result.result)
            {
                return result.resultSet;
            }
            else
            {
                throw new Exception(result.msg);
            }

        }

        public List<LCProductInfo> getProductInfos(string fId, string fNumber, string fName, string fModelId, string fUnitId, string fReMark, int start, int limit, out int totalCount)
        {
            //1、检索条件
            //部门查询条件
            DAOResult<string> orgunitResult = orgunitDao.findOrgunitId(ConstData.ORGUNIT_NAME_LC);
            string orgunitId = null;
            if (!orgunitResult.result)
                throw new Exception(orgunitResult.msg);
            orgunitId = orgunitResult.resultSet.First();

            //产品状态查询条件
            string productValidStatus = getValidStatusID();

            //2、检索
            DAOResult<ProductInfo> result = productDao.getProductInfos(fId, orgunitId, fNumber, fName, fModelId, fUnitId, fReMark, productValidStatus, null, null, start, limit, out totalCount);
            // Unlike getProducts, this call passes null for both quantity bounds, and each
            // ProductInfo is wrapped in an LCProductInfo for the result.
            if (result.result)
            {
                List<LCProductInfo> productInfos = new List<LCProductInfo>();

                LCProductInfo lcProductInfo = null;
                foreach (ProductInfo item in result.resultSet)
                {
                    lcProductInfo = new LCProductInfo(item);
                    productInfos.Add(lcProductInfo);
                }
                return productInfos;
            }
            else
            {
                throw new Exception(result.msg);
            }
        }

        public void saveOrUpdateProductInfo(LCProductInfo productinfo, string fAccountId, out string Fid)
        {

            //添加产品状态属性
            IBdCategoryDao categoryDao = new BdCategoryDaoImpl();
            int totalCount = 0;
            // Here the status category is looked up for the product's own ProductOrgId rather than
            // the fixed org unit, and the first row is taken as the active status.
            DAOResult<BdCategory> result =
            categoryDao.findProdStatusTypes(null, productinfo.ProductOrgId, ConstData.PRODUCT_STATUS_YES,
                null, null, false, 0, 1, out totalCount);
            BdCategory category = result.resultSet.First();
            productinfo.ProductStatusId = category.FId;

            //添加价格属性
            Hashtable prices = new Hashtable();
            // Only prices that are set go into the hashtable, keyed by the price-type constants,
            // so a product with just ProductPrice1 yields a one-entry table.
            if (productinfo.ProductPrice1 != null)
            {
                prices.Add(ConstData.CATEGORY_PROD_PRICE_LC_TYPE1, productinfo.ProductPrice1);
            }
            if (productinfo.ProductPrice2 != null)
            {
                prices.Add(ConstData.CATEGORY_PROD_PRICE_LC_TYPE2, productinfo.ProductPrice2);
            }
            if (productinfo.ProductPrice3 != null)
            {
                prices.Add(ConstData.CATEGORY_PROD_PRICE_LC_TYPE3, productinfo.ProductPrice3);
            }
            productinfo.prices = prices;

            DAOResult<string> daoResult = productDao.saveOrUpdateProductInfo(productinfo, fAccountId);
            if (!daoResult.result)
                throw new Exception(daoResult.msg);
            // The DAO's first result item is returned as the product's FId.
            Fid = daoResult.resultSet.First();
        }

        public void deleteProduct(string productId)
        {
            DAOResult<BdProduct> daoResult = productDao.deleteProduct(productId);
            if (!daoResult.result)
                throw new Exception(daoResult.msg);
        }

        //获取产品类型,需要一些属性：ID，Name
        public List<ProductModelType> getModelTypeList()
        {
            //获得部门ID
            DAOResult<string> orgunitResult = orgunitDao.findOrgunitId(ConstData.ORGUNIT_NAME_LC);
            string orgunitId = null;
            if (!orgunitResult.result)
                throw new Exception(orgunitResult.msg);
            orgunitId = orgunitResult.resultSet.First();

            //获得有效状态的产品类型集合
            int totalCount = 0;
            IBdCategoryDao bdCategoryDao = new BdCategoryDaoImpl();
            // Offset 0 with int.MaxValue as the limit fetches every active model type for the org
            // unit in one page.
            DAOResult<BdCategory> queryResult = bdCategoryDao.findProdModelTypes(null, orgunitId, null, null, null, ConstData.CATEGORY_STATUS_YES, false, 0, int.MaxValue, out totalCount);

            List<ProductModelType> modelTypeList = new List<ProductModelType>();

            // If the query fails, the list stays empty instead of throwing.
            if (queryResult.result)
            {
                foreach(BdCategory item in queryResult.resultSet)
                {
                    ProductModelType pmt = new ProductModelType();
                    pmt.FId = item.FId;
                    pmt.FName = item.FName;
                    modelTypeList.Add(pmt);
                }
            }

            return modelTypeList;
        }

        public ProductInfo GetProductMsgByFNumber(string FNumber)
        {
            return productDao.GetProductMsgByFNumber(FNumber);
        }

        public BdProduct getProductByFId(string FId)
        {
            return productDao.getProductByFId(FId);
        }

        public List<ProductInfo> getProductInfoByFType(string FType)
        {
            return productDao.getProductInfoByFType(FType);
        }
    }
}
