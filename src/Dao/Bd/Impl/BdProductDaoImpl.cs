/*
 * Queries, maps, saves and status-marks product records through one Entity Framework context held
 * in a field. Searches build a LINQ predicate from optional text and quantity filters, page the
 * matches by last-modified time, and can flatten each product with its unit, status, model,
 * organisation and prices into a ProductInfo. Saving either inserts a new product or updates an
 * existing one. In both cases it rebuilds the price rows from a table of price-type names to
 * prices and commits with one SaveChanges call. Deleting does not remove the row; it reassigns the
 * product's status category.
 */
using LanleRel.Comm.DB;
using LanleRel.Comm.Utils;
using LanleRel.Models;
using LanleRel.Models.Bd;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using LanleRel.Comm;
using System.Linq.Expressions;
using LanleRel.Controllers;

namespace LanleRel.Dao.Bd.Impl
{
    public class BdProductDaoImpl : IBdProductDao
    {
        /// <summary>
        /// Every query and change in this class goes through this one context, so entities loaded
        /// by one method stay tracked and any SaveChanges call commits whatever is pending on it.
        /// </summary>
        LanleRelEntities dbEntities = new LanleRelEntities();
        #region 查询产品列表
        //根据条件来查询商品
        public DAOResult<BdProduct> getProducts(string fId, string fOrgunitId, string fNumber, string fName, string fModelId, string fUnitId, string fReMark, string fStatusId,
            string fFromQty, string fEndQty, int start, int limit, out int totalCount)
        {

            // The predicate starts as always-true so each filter below can be ANDed onto it; with
            // no filters given, every product matches.
            Expression<Func<BdProduct, bool>> predGeneral = PredicateExtensions.True<BdProduct>();
            // A text filter is applied only when it is neither null nor ConstData.EMPTY_STRING,
            // and Contains makes it a substring match rather than an exact one.
            if (fId != null && ConstData.EMPTY_STRING != fId)
                predGeneral = predGeneral.And(prod => prod.FId.Contains(fId));
            if (fOrgunitId != null && ConstData.EMPTY_STRING != fOrgunitId)
                predGeneral = predGeneral.And(prod => prod.FOrgunitId.Contains(fOrgunitId));
            if (fNumber != null && ConstData.EMPTY_STRING != fNumber)
                predGeneral = predGeneral.And(prod => prod.FNumber.Contains(fNumber));
            if (fName != null && ConstData.EMPTY_STRING != fName)
                predGeneral = predGeneral.And(prod => prod.FName.Contains(fName));
            if (fModelId != null && ConstData.EMPTY_STRING != fModelId)
                predGeneral = predGeneral.And(prod => prod.FModelId.Contains(fModelId));
            if (fUnitId != null && ConstData.EMPTY_STRING != fUnitId)
                predGeneral = predGeneral.And(prod => prod.FUnitId.Contains(fUnitId));
            if (fReMark != null && ConstData.EMPTY_STRING != fReMark)
                predGeneral = predGeneral.And(prod => prod.FRemark.Contains(fReMark));
            if (fStatusId != null && ConstData.EMPTY_STRING != fStatusId)
                predGeneral = predGeneral.And(prod => prod.FStatusId.Contains(fStatusId));
            //虽然库存和最低库存是整型，但是还是要考虑是否为空="";排除不为空后再进行转换进行比较运算
            if (fFromQty != null && ConstData.EMPTY_STRING != fFromQty)
            {
                // Int64.Parse throws FormatException for non-numeric text and OverflowException
                // for values beyond the long range, so bad quantity bounds fail the whole search.
                long fromQty = Int64.Parse(fFromQty);
                predGeneral = predGeneral.And(prod => prod.FQty.Value >= fromQty);
            }
            // Both bounds are inclusive: fFromQty "5" with fEndQty "10" keeps quantities 5 through
            // 10, and either bound can be given alone.
            if (fEndQty != null && ConstData.EMPTY_STRING != fEndQty)
            {
                long endQty = Int64.Parse(fEndQty);
                predGeneral = predGeneral.And(prod => prod.FQty.Value <= endQty);
            }

            var iQueryData = dbEntities.BdProduct.Where(predGeneral);

            // The count is taken before paging so the caller learns the total number of matches,
            // not just the size of this page.
            totalCount = iQueryData.Count();

            // Paging is applied after sorting by FModifyTime, newest first; with start 20 and
            // limit 10 the 21st to 30th matches are returned.
            var lstResultSet = iQueryData.OrderByDescending(prod => prod.FModifyTime).Skip(start).Take(limit).ToList();
            return new DAOResult<BdProduct>(true, null, lstResultSet);
        }

        //根据条件查询商品以及ProductInfo
        public DAOResult<ProductInfo> getProductInfos(string fId, string fOrgunitId, string fNumber, string fName, string fModelId, string fUnitId, string fReMark, string fStatusId,
            string fFromQty, string fEndQty, int start, int limit, out int totalCount)
        {
            // Reuses the same filtering and paging, so totalCount and the page contents match what
            // getProducts would give for these arguments.
            DAOResult<BdProduct> daoProds = getProducts(fId, fOrgunitId, fNumber, fName, fModelId, fUnitId, fReMark, fStatusId,
                fFromQty, fEndQty, start, limit, out totalCount);
            if (!daoProds.result)
                return new DAOResult<ProductInfo>(false, daoProds.msg, null);
            List<ProductInfo> lstProdInfos = new List<ProductInfo>();
            foreach (var item in daoProds.resultSet)
            {
                ProductInfo prodInfo = new ProductInfo();
                prodInfo.ProductId = item.FId;
                prodInfo.ProductNumber = item.FNumber;
                prodInfo.ProductName = item.FName;
                // The three category navigations hold different roles: BdCategory2 supplies the
                // unit, BdCategory1 the status and BdCategory the model; each pair of fields is
                // filled only when that navigation is not null.
                if (item.BdCategory2 != null)
                {
                    prodInfo.ProductUnitName = item.BdCategory2.FName;
                    prodInfo.ProductUnitId = item.BdCategory2.FId;
                }
                prodInfo.ProductQty = item.FQty;
                prodInfo.ProductRemark = item.FRemark;
                if (item.BdCategory1 != null)
                {
                    prodInfo.ProductStatus = item.BdCategory1.FName;
                    prodInfo.ProductStatusId = item.BdCategory1.FId;
                }
                if (item.BdCategory != null)
                {
                    prodInfo.ProductModelName = item.BdCategory.FName;
                    prodInfo.ProductModelId = item.BdCategory.FId;
                }
                prodInfo.ProductOrgId = item.FOrgunitId;
                prodInfo.ProductOrgName = item.BdOrgunit.FName;
                // Products never modified fall back to their creation time, so LastModeifyTime is
                // filled whenever either time has a value.
                if (item.FModifyTime.HasValue)
                {
                    prodInfo.LastModeifyTime = item.FModifyTime;
                }
                else
                {
                    prodInfo.LastModeifyTime = item.FCreateTime;
                }
                // Prices are keyed by the name of their price-type category; Hashtable.Add throws
                // ArgumentException if two prices of one product share a type name.
                Hashtable htPrices = new Hashtable();
                foreach (var prodPrice in item.BdProductPrice.ToList())
                {
                    BdCategory priceType = prodPrice.BdCategory;
                    htPrices.Add(priceType.FName, prodPrice.FPrice);
                }
                prodInfo.prices = htPrices;
                lstProdInfos.Add(prodInfo);
            }
            return new DAOResult<ProductInfo>(true, null, lstProdInfos);
        }
        #endregion
        #region 保存或更新商品添加
        //保存或更新商品
        public DAOResult<string> saveOrUpdateProductInfo(ProductInfo productinfo, string fAccountId)
        {
            // fProductId ends up holding the new or updated product's id and is returned as the
            // single element of the result; null fAccountId or productinfo makes the method return
            // a failure before anything is touched.
            string fProductId = null;
            BdProduct newProduct = new BdProduct();
            //检查参数是否为空
            if (fAccountId == null || productinfo == null)
                return new DAOResult<string>(false, "产品参数为空或用户名参数为空,无法保存。", null);
            //判断是保存还是更新，只需要判断号码是否有值就可以了
            string proInfoId = productinfo.ProductId;
            //如果商品编号为空，就是添加新产品；否则修改商品信息
            //执行添加时同时也要判断重复性
            if (proInfoId == null)
            {

                //写入FId
                newProduct.FId = GuidUtils.getGuid();
                // A null ProductId selects the insert branch, which gives the product a fresh GUID
                // as its id.
                fProductId = newProduct.FId;
                //判断商户id是否存在
                IBdOrgunitDao orgUnitDao = new BdOrgunitDaoImpl();
                // The product's organisation must already exist; otherwise the method returns a
                // failure before the product is added.
                BdOrgunit orgUnit = orgUnitDao.findOrgunitById(productinfo.ProductOrgId);
                if (orgUnit == null)
                    return new DAOResult<string>(false, "数据库找不到相关的商户信息，无法保存。", null);

                //判断ID是否重复
                var queryProdInfo = (from ifProd in dbEntities.BdProduct
                                     where ifProd.FId == productinfo.ProductId
                                     select ifProd).ToList();
                if (queryProdInfo.Count > 0)
                    return new DAOResult<string>(false, "该商品已存在，无法保存。", null);
                //判断商品代码和库存状态是否有重复
                var queryProdNum = (from ifProd in dbEntities.BdProduct
                                    where ifProd.FNumber == productinfo.ProductNumber && ifProd.FStatusId == productinfo.ProductStatusId
                                    select ifProd).ToList();
                // A product number may repeat across statuses: with number A01 stored under status
                // X, a new A01 under status Y is accepted, but another A01 under X is rejected.
                if (queryProdNum.Count > 0)
                    return new DAOResult<string>(false, "该商品编号已存在，无法保存。", null);
                //加值
                newProduct.FOrgunitId = productinfo.ProductOrgId;
                newProduct.FName = productinfo.ProductName;
                newProduct.FNumber = productinfo.ProductNumber;
                newProduct.FUnitId = productinfo.ProductUnitId;
                newProduct.FCreatorId = fAccountId;
                newProduct.FCreateTime = DateTime.Now;
                newProduct.FModifierId = fAccountId;
                // Modify time equals create time for new products, so they sort by their creation
                // time in getProducts.
                newProduct.FModifyTime = newProduct.FCreateTime;
                newProduct.FModelId = productinfo.ProductModelId;
                newProduct.FQty = productinfo.ProductQty;
                newProduct.FRemark = productinfo.ProductRemark;
                newProduct.FStatusId = productinfo.ProductStatusId;
                //还有价格信息要填
                IBdCategoryDao typesDao = new BdCategoryDaoImpl();
                // The product is not attached to the context until AddObject below, so this and
                // later early returns leave nothing pending for insert.
                if (productinfo.prices == null)
                    return new DAOResult<string>(false, "价格信息不存在，无法保存。", null);

                foreach (DictionaryEntry entry in productinfo.prices)
                {
                    // Entries whose value equals ConstData.EMPTY_STRING are skipped; a table of
                    // {Retail: "12.5", Wholesale: ""} creates only the Retail price row.
                    if (ConstData.EMPTY_STRING.Equals(entry.Value))
                        continue;
                    BdProductPrice prodPrice = new BdProductPrice();
                    prodPrice.FId = GuidUtils.getGuid();
                    prodPrice.FCreateTime = DateTime.Now;
                    prodPrice.FCreatorId = fAccountId;
                    // Convert.ToDecimal throws for text that is not a number, which aborts the
                    // save.
                    prodPrice.FPrice = Convert.ToDecimal(entry.Value);
                    int total = 0;
                    // The price-type name is resolved within the product's organisation, asking
                    // for one row (start 0, limit 1) and using the first; an unknown name fails
                    // the whole save.
                    List<BdCategory> typeList = typesDao.findProdPriceTypes(null, productinfo.ProductOrgId, (string)entry.Key, null, null, false, 0, 1, out total).resultSet;
                    BdCategory resultType = null;
                    if (typeList == null || typeList.Count <= 0)
                        return new DAOResult<string>(false, "保存失败，价格类型不存在", null);
                    resultType = typeList.First();
                    prodPrice.FType = resultType.FId;
                    newProduct.BdProductPrice.Add(prodPrice);
                }
                // AddObject only queues the product and its attached price rows; they are written
                // by the SaveChanges call shared by both branches.
                dbEntities.BdProduct.AddObject(newProduct);
            }
            else
            {
                //先判断ID是否存在
                var queryProdId = (from prod in dbEntities.BdProduct
                                   where prod.FId.Equals(productinfo.ProductId)
                                   select prod).ToList();
                if (queryProdId.Count == 0)
                    return new DAOResult<string>(false, "该产品ID无效，更新失败", null);
                // This entity is tracked by the context, so the assignments below are saved
                // without an explicit attach.
                BdProduct updateProduct = queryProdId.First();
                //判断更新时是否商户id存在
                var queryOrgunitById = (from bdOrg in dbEntities.BdOrgunit
                                        where bdOrg.FId == productinfo.ProductOrgId
                                        select bdOrg).ToList();
                if (!(queryOrgunitById.Count > 0))
                    return new DAOResult<string>(false, "数据库找不到相关的商户信息，无法更新。", null);

                //判断更新时是否该商品ID存在
                var queryInfoById = (from ifProd in dbEntities.BdProduct
                                     where ifProd.FId == productinfo.ProductId
                                     select ifProd).ToList();
                if (!(queryInfoById.Count > 0))
                    return new DAOResult<string>(false, "该商品不存在，无法更新。", null);
                //判断更新的商品代码、库存状态与数据库中其他的记录重复与否
                var queryProdNum = (from ifProd in dbEntities.BdProduct
                                    where ifProd.FNumber == productinfo.ProductNumber && ifProd.FStatusId == productinfo.ProductStatusId
                                    select ifProd).ToList();
                // A number and status match is a conflict only when it belongs to another product,
                // so re-saving a product with its own number and status passes.
                if (queryProdNum.Count > 0)
                {
                    var result = queryProdNum.First();
                    if (result.FId != productinfo.ProductId)
                        return new DAOResult<string>(false, "该商品编号已存在，无法保存。", null);
                }
                //更新值
                updateProduct.FOrgunitId = productinfo.ProductOrgId;
                updateProduct.FName = productinfo.ProductName;
                updateProduct.FNumber = productinfo.ProductNumber;
                updateProduct.FUnitId = productinfo.ProductUnitId;
                updateProduct.FModifierId = fAccountId;
                updateProduct.FModifyTime = DateTime.Now;
                updateProduct.FModelId = productinfo.ProductModelId;
                updateProduct.FQty = productinfo.ProductQty;
                updateProduct.FRemark = productinfo.ProductRemark;
                updateProduct.FStatusId = productinfo.ProductStatusId;
                //价格信息 先删除原始的，再添加新的，判断是否为空
                IBdCategoryDao typesDao = new BdCategoryDaoImpl();
                if (productinfo.prices == null)
                    return new DAOResult<string>(false, "价格信息不存在，无法更新。", null);
                // The count is captured before the loop, and each pass takes the element at index
                // 0 and marks it deleted; Clear then empties the navigation. Prices are therefore
                // replaced entirely: a type missing from the new table loses its row.
                int tempCount = updateProduct.BdProductPrice.Count;
                for (int i = 0; i < tempCount; i++)
                {
                    BdProductPrice deleteprice = updateProduct.BdProductPrice.ElementAt(0);
                    dbEntities.BdProductPrice.DeleteObject(deleteprice);
                }
                updateProduct.BdProductPrice.Clear();
                foreach (DictionaryEntry entry in productinfo.prices)
                {
                    if (ConstData.EMPTY_STRING.Equals(entry.Value))
                        continue;
                    BdProductPrice prodPrice = new BdProductPrice();
                    prodPrice.FId = GuidUtils.getGuid();
                    prodPrice.FCreateTime = DateTime.Now;
                    prodPrice.FCreatorId = fAccountId;
                    prodPrice.FPrice = Convert.ToDecimal(entry.Value);
                    int total = 0;
                    // Same type resolution as the insert branch; a failure here returns before
                    // SaveChanges.
                    List<BdCategory> typeList = typesDao.findProdPriceTypes(null, productinfo.ProductOrgId, (string)entry.Key, null, null, false, 0, 1, out total).resultSet;
                    BdCategory resultType = null;
                    if (typeList == null || typeList.Count <= 0)
                        return new DAOResult<string>(false, "更新失败，价格类型不存在", null);
                    resultType = typeList.First();
                    prodPrice.FType = resultType.FId;
                    updateProduct.BdProductPrice.Add(prodPrice);
                }
                fProductId = updateProduct.FId;
            }
            // One commit covers the insert or the update together with all price deletions and
            // additions.
            dbEntities.SaveChanges();
            List<string> resultSet = new List<string>();
            resultSet.Add(fProductId);
            return new DAOResult<string>(true, null, resultSet);
        }
        #endregion

        #region 删除商品
        /// <summary>
        /// Deletion is a status change: the row and its prices stay, and only FStatusId is
        /// switched.
        /// </summary>
        public DAOResult<BdProduct> deleteProduct(string productId)
        {
            var query = dbEntities.BdProduct.Where(prod => prod.FId == productId).ToList();
            if (!(query.Count > 0))
                return new DAOResult<BdProduct>(false, "商品信息不存在，无法删除。", null);
            BdProduct delProduct = query.First();
            IBdCategoryDao catDao = new BdCategoryDaoImpl();
            int resCount = 0;
            // The target status is the category named ConstData.PRODUCT_STATUS_NO in the product's
            // organisation; First throws InvalidOperationException if no such category is found.
            string prodStatusNoId = catDao.findProdStatusTypes(null, delProduct.FOrgunitId, ConstData.PRODUCT_STATUS_NO, null, null, false, 0, 1, out resCount).resultSet.First().FId;
            delProduct.FStatusId = prodStatusNoId;
            dbEntities.SaveChanges();
            return new DAOResult<BdProduct>(true, null, null);
        }
        #endregion
        #region 通过FNumber获取商品信息
        public ProductInfo GetProductMsgByFNumber(string FNumber)
        {

            // Projecting inside the query fetches only id, name and number; First throws
            // InvalidOperationException when no product has this number.
            ProductInfo product = dbEntities.BdProduct.Where(prod => prod.FNumber == FNumber)
                .Select(prod => new ProductInfo
                {
                    ProductId = prod.FId,
                    ProductName = prod.FName,
                    ProductNumber = prod.FNumber
                }).First();

            return product;
        }
        #endregion


        public BdProduct getProductByFId(string FId)
        {
            BdProduct Product = null;
            // Returns null rather than throwing when no product has this id.
            List<BdProduct> lt = dbEntities.BdProduct.Where(ba => ba.FId == FId).ToList();//根据FId查找
            if (lt != null && lt.Count > 0)
                Product = lt.First();
            return Product;//返回
        }

        //通过商品价格类型获取商品信息
        public List<ProductInfo> getProductInfoByFType(string FType)
        {
            //先通过商品价格类型查找商品价格
            List<BdProductPrice> priceList = dbEntities.BdProductPrice.Where(ba => ba.FType == FType).ToList();
            // All products and all categories are loaded into memory and matched in loops, so
            // every product appears in the result whether or not it has a price of the given type.
            List<BdProduct> productList = dbEntities.BdProduct.ToList();
            List<BdCategory> categoryList = dbEntities.BdCategory.ToList();
            List<ProductInfo> productInfoList = new List<ProductInfo>();
            ProductInfo pi = null;
            foreach (var product in productList)
            {
                pi = new ProductInfo();
                pi.ProductId = product.FId;
                pi.ProductName = product.FName;
                pi.ProductNumber = product.FNumber;
                pi.ProductUnitId = product.FUnitId;
                pi.ProductModelId = product.FModelId;
                pi.ProductQty = product.FQty;
                pi.ProductRemark = product.FRemark;
                pi.ProductStatusId = product.FStatusId;
                pi.ProductOrgId = product.FOrgunitId;
                //查找商品对应的价格
                foreach (var price in priceList)
                {
                    // If several prices of this type belong to one product, the last one in the
                    // list wins; products without one keep ProductPrice unset.
                    if (pi.ProductId == price.FProductId)
                        pi.ProductPrice = price.FPrice;
                }
                //查找商品对应的型号
                foreach (var category in categoryList)
                {
                    // The model name is found by matching the product's FModelId against every
                    // category's id.
                    if (pi.ProductModelId == category.FId)
                        pi.ProductModelName = category.FName;
                }
                productInfoList.Add(pi);
            }
            return productInfoList;
        }
    }
}
