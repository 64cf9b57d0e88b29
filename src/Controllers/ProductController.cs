/*
 * Serves the product management page and its Ext.Net ajax calls: a paged and filtered product
 * grid, a single-product lookup by id, the model-type combo list, save, delete, and a lookup by
 * product number that returns the product's fields plus one chosen price. Product data is read and
 * written through the productService field, and each action wraps its outcome in an Ext.Net result
 * object that the client store or form reads. Save, delete and number lookup catch their own
 * exceptions and report them inside that result instead of letting them reach the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using LanleRel.Comm;
using LanleRel.Models.Bd;
using Ext.Net;
using Ext.Net.MVC;

namespace LanleRel.Controllers
{
    public class ProductController : Controller
    {
        /// <summary>
        /// Created with the concrete implementation when the controller is constructed and shared
        /// by all of its actions.
        /// </summary>
        private LanleRel.Services.Bd.IBdProductService productService { get; set; } = new LanleRel.Services.Bd.Impl.BdProductServiceImpl();

        /// <summary>
        /// 产品管理view
        /// </summary>
        /// <returns></returns>
        public ActionResult ProductIndex() 
        {
            return View();
        }

        /// <summary>
        /// 查询product
        /// </summary>
        /// <returns></returns>
        public AjaxStoreResult ProductListPaging(string fNumber,string fName,string fModelId,string fReMark,int start,int limit)
        {
            int totalRecord = 0;
            // The fifth filter slot is passed as null, and start and limit pass straight through
            // as the page window. The service fills totalRecord with the overall match count, so
            // for start 20 and limit 10 the store gets that page plus the full total its pager
            // needs.
            List<LCProductInfo> pList = productService.getProductInfos(null, fNumber, fName, fModelId, null, fReMark, start, limit, out totalRecord);
            AjaxStoreResult result = new AjaxStoreResult(pList, totalRecord);

            return result;
        }

        /// <summary>
        /// 通过id查询product
        /// </summary>
        /// <returns></returns>
        public AjaxStoreResult getProductListByID(string fId)
        {
            int totalRecord = 0;
            List<LCProductInfo> pList = productService.getProductInfos(fId,null, null, null,null, null, 0, 1, out totalRecord);
            // Only the id filter is set and the window is start 0, limit 1, so the total reported
            // to the store is the returned list's own count rather than totalRecord.
            AjaxStoreResult result = new AjaxStoreResult(pList, pList.Count);

            return result;
        }

        /// <summary>
        /// 查询型号combox
        /// </summary>
        /// <returns></returns>
        public AjaxStoreResult GetModelTypes()
        {
            List<ProductModelType> pList = productService.getModelTypeList();
            AjaxStoreResult result = new AjaxStoreResult(pList, pList.Count);

            return result;
        }

        /// <summary>
        /// 新增修改product
        /// </summary>
        /// <returns></returns>
        public AjaxFormResult SaveOrUpadteProduct(string fId, string fNumber, string fName, string fModelId, string fReMark, string fQty, string fPrice1, string fPrice2,string fPrice3)
        {
            string msg = null;
            AjaxFormResult afr = new AjaxFormResult();
            string id = String.Empty;

            bool result = true;
            try
            {
                LCProductInfo productInfo = new LCProductInfo();
                // A null or empty fId leaves ProductId untouched on the fresh object; any other
                // value is carried into the save call.
                if (fId == null || fId.Equals(ConstData.EMPTY_STRING))
                { }
                else
                {
                    productInfo.ProductId = fId;
                }
                string fOrgunitId = null;
                LanleRel.Services.Bd.IBdOrgunitService orgunitService = new LanleRel.Services.Bd.Impl.BdOrgunitServiceImpl();
                // The organisation id is looked up by a fixed name on every save and is never
                // taken from the request.
                fOrgunitId = orgunitService.findOrgunitId(ConstData.ORGUNIT_NAME_LC);

                productInfo.ProductModelId = fModelId;
                productInfo.ProductName = fName;
                productInfo.ProductNumber = fNumber;
                productInfo.ProductOrgId = fOrgunitId;
                // Convert.ToInt32 turns a null fQty into 0, but text such as "12a" throws
                // FormatException, which the catch below turns into Success false with that
                // exception's message.
                productInfo.ProductQty = Convert.ToInt32(fQty);
                productInfo.ProductRemark = fReMark;
                productInfo.ProductPrice1 = fPrice1;
                productInfo.ProductPrice2 = fPrice2;
                productInfo.ProductPrice3 = fPrice3;
                // The service reports its own message through msg, and that message is sent back
                // under ExtraParams["msg"] even when the save succeeds.
                productService.saveOrUpdateProductInfo(productInfo, BaseController.GetCurrLoginAccountFId(),out msg);
            }
            catch (Exception ex)
            {
                // On this path the client sees Success false and the exception text under msg, and
                // nothing further runs.
                afr.Success = false;
                afr.ExtraParams["msg"] = ex.Message;

                return afr;
            }
            afr.Success = result;
            afr.ExtraParams["msg"] = msg;

            return afr;
        }

        /// <summary>
        /// 删除产品
        /// </summary>
        /// <returns></returns>
        public ActionResult DeleteProduct(string fId)
        {
            AjaxResult afr = new AjaxResult();
            String msg = String.Empty;
            try
            {
                // Any exception becomes ErrorMessage on the returned AjaxResult; otherwise the
                // result goes back with no error set.
                productService.deleteProduct(fId);
            }
            catch (Exception ex)
            {
                afr.ErrorMessage = ex.Message;
            }
            return afr;
        }

        /// <summary>
        /// 通过产品编码带出产品相关信息
        /// </summary>
        /// <param name="FNumber"></param>
        /// <returns></returns>
        public AjaxResult GetProductMsgByFNumber(string FNumber,string priceType)
        {
            AjaxResult afr = new AjaxResult();
            try
            {
                int totalCount = 0;
                // Requests only the first match for the number (start 0, limit 1), then copies its
                // fields into named response parameters that the client reads.
                List<LCProductInfo> pList = productService.getProductInfos(null,FNumber, null, null, null, null, 0, 1, out totalCount);
                if (pList != null && pList.Count > 0)
                {
                    LCProductInfo productInfo = pList.First();
                    afr.ExtraParamsResponse.Add(new Parameter("FId", productInfo.ProductId, ParameterMode.Value));
                    afr.ExtraParamsResponse.Add(new Parameter("FName", productInfo.ProductName, ParameterMode.Value));
                    afr.ExtraParamsResponse.Add(new Parameter("FProductModelName", productInfo.ProductModelName, ParameterMode.Value));
                    // Concatenating with an empty string turns the integer quantity into text for
                    // the parameter.
                    afr.ExtraParamsResponse.Add(new Parameter("FProductInventoryQty", productInfo.ProductQty+"", ParameterMode.Value));
                    // FPrice starts as an empty string and stays that way when priceType matches
                    // none of the three categories, so an unknown type still yields Result true
                    // with an empty price.
                    Parameter parameter = new Parameter("FPrice", "", ParameterMode.Value);
                    // A null priceType throws here, and the catch below turns that into Result
                    // false.
                    if (priceType.Equals(ConstData.CATEGORY_PROD_PRICE_LC_TYPE1)) 
                    {
                        parameter.Value = productInfo.ProductPrice1;
                    }
                    else if (priceType.Equals(ConstData.CATEGORY_PROD_PRICE_LC_TYPE2)) 
                    {
                        parameter.Value = productInfo.ProductPrice2;
                    }
                    else if (priceType.Equals(ConstData.CATEGORY_PROD_PRICE_LC_TYPE3))
                    {
                        parameter.Value = productInfo.ProductPrice3;
                    }
                    afr.ExtraParamsResponse.Add(parameter);
                    afr.ExtraParamsResponse.Add(new Parameter("Result", "true", ParameterMode.Value));
                }
                else
                {
                    afr.ExtraParamsResponse.Add(new Parameter("Result", "false", ParameterMode.Value));
                }
            }
            catch (Exception)
            {
                // Any failure, including a lookup error, is reported only as Result false, with no
                // message attached.
                afr.ExtraParamsResponse.Add(new Parameter("Result", "false", ParameterMode.Value));
            }
            return afr;
        }

    }
}
