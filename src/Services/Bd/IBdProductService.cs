using System.Collections.Generic;
using LanleRel.Models;
using LanleRel.Comm;
using LanleRel.Models.Bd;

namespace LanleRel.Services.Bd
{
    /// <summary>
    /// 产品信息服务接口
    /// </summary>
    interface IBdProductService
    {
        /// <summary>
        /// 根据条件查询产品列表
        /// </summary>
        /// <param name="fId">产品ID</param>
        /// <param name="fNumber">产品编码</param>
        /// <param name="fName">产品名称</param>
        /// <param name="fModelId">型号ID</param>
        /// <param name="fUnitId">产品单位ID</param>
        /// <param name="fReMark">备注信息</param>
        /// <param name="start">起始位置</param>
        /// <param name="limit">记录长度</param>
        /// <param name="totalCount">总条数</param>
        /// <returns>结果封装类</returns>
        List<BdProduct> getProducts(string fId, string fNumber, string fName, string fModelId, string fUnitId, string fReMark, string fFromQty, string fEndQty, int start, int limit, out int totalCount);
        /// <summary>
        /// 根据条件查询LC产品列表
        /// </summary>
        /// <param name="fId">产品ID</param>
        /// <param name="fNumber">产品编码</param>
        /// <param name="fName">产品名称</param>
        /// <param name="fModelId">型号ID</param>
        /// <param name="fUnitId">产品单位ID</param>
        /// <param name="fReMark">备注信息</param>
        /// <param name="start">起始位置</param>
        /// <param name="limit">记录长度</param>
        /// <param name="totalCount">总条数</param>
        /// <returns>结果封装类</returns>
        List<LCProductInfo> getProductInfos(string fId, string fNumber, string fName, string fModelId, string fUnitId, string fReMark, int start, int limit, out int totalCount);
        /// <summary>
        /// 保存/修改产品信息
        /// </summary>
        /// <param name="productinfo">产品信息实体</param>
        /// <param name="fAccountId">账号ID</param>
        void saveOrUpdateProductInfo(LCProductInfo productinfo, string fAccountId, out string Fid);
        /// <summary>
        /// 删除产品信息
        /// </summary>
        /// <param name="productId">产品ID</param>
        void deleteProduct(string productId);
        /// <summary>
        /// 获取产品型号列表
        /// </summary>
        List<ProductModelType> getModelTypeList();

        /// <summary>
        /// Looks a product up by FNumber and returns ProductInfo, not the LCProductInfo used by
        /// getProductInfos and saveOrUpdateProductInfo. The list methods above take neither
        /// fOrgunitId nor fStatusId, so callers of this service cannot choose those two DAO
        /// filters. getProductInfos also drops the fFromQty and fEndQty range. Saving takes the
        /// account id separately and passes the new or updated FId back through Fid.
        /// </summary>
        ProductInfo GetProductMsgByFNumber(string FNumber);

        /// <summary>
        /// 通过产品Id获取产品实体
        /// </summary>
        BdProduct getProductByFId(string FId);

        /// <summary>
        /// 通过产品FType取得产品列表
        /// </summary>
        List<ProductInfo> getProductInfoByFType(string FType);
    }
}
