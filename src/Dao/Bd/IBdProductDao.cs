using System.Collections.Generic;
using LanleRel.Comm;
using LanleRel.Models;
using LanleRel.Models.Bd;

namespace LanleRel.Dao.Bd
{
    /// <summary>
    /// Internal. getProducts and getProductInfos share the same thirteen parameters, differing only
    /// in row type, BdProduct or ProductInfo. The quantity range fFromQty to fEndQty arrives as
    /// text, not numbers. Most arguments are strings in a long run, so a swapped pair still
    /// compiles. fOrgunitId comes second and has no param tag. saveOrUpdateProductInfo takes the
    /// acting account id as its own argument. Lookup by FNumber returns ProductInfo, while lookup
    /// by FId returns BdProduct.
    /// </summary>
    interface IBdProductDao
    {
        /// <summary>
        /// 获取所有产品信息
        /// </summary>
        /// <param name="fId">产品ID</param>
        /// <param name="fNumber">产品编码</param>
        /// <param name="fName">产品名称</param>
        /// <param name="fModelId">型号ID</param>
        /// <param name="fUnitId">产品单位ID</param>
        /// <param name="fReMark">备注信息</param>
        /// <param name="fStatusId">状态ID</param>
        /// <param name="start">起始位置</param>
        /// <param name="limit">记录长度</param>
        /// <param name="totalCount">总条数</param>
        /// <returns>返回集合</returns>
        DAOResult<BdProduct> getProducts(string fId, string fOrgunitId, string fNumber, string fName, string fModelId, string fUnitId, string fReMark, string fStatusId, string fFromQty, string fEndQty, int start, int limit, out int totalCount);
        /// <summary>
        /// 获取所有LC产品信息
        /// </summary>
        /// <param name="fId">产品ID</param>
        /// <param name="fNumber">产品编码</param>
        /// <param name="fName">产品名称</param>
        /// <param name="fModelId">型号ID</param>
        /// <param name="fUnitId">产品单位ID</param>
        /// <param name="fReMark">备注信息</param>
        /// <param name="fStatusId">状态ID</param>
        /// <param name="start">起始位置</param>
        /// <param name="limit">记录长度</param>
        /// <param name="totalCount">总条数</param>
        /// <returns>返回集合</returns>
        DAOResult<ProductInfo> getProductInfos(string fId, string fOrgunitId, string fNumber, string fName, string fModelId, string fUnitId, string fReMark, string fStatusId, string fFromQty, string fEndQty, int start, int limit, out int totalCount);
        /// <summary>
        /// 保存/修改产品信息
        /// </summary>
        /// <param name="productinfo">产品信息</param>
        /// <returns>执行结果</returns>
        DAOResult<string> saveOrUpdateProductInfo(ProductInfo productinfo, string fAccountId);

        /// <summary>
        /// 删除产品信息
        /// </summary>
        /// <param name="productId">产品ID</param>
        /// <returns>执行结果</returns>
        DAOResult<BdProduct> deleteProduct(string productId);
        /// <summary>
        /// get product by fnumber
        /// </summary>
        ProductInfo GetProductMsgByFNumber(string FNumber);

        /// <summary>
        /// 通过产品FId取得唯一的产品记录
        /// </summary>
        BdProduct getProductByFId(string FId);

        /// <summary>
        /// 通过产品FType取得产品列表
        /// </summary>
        List<ProductInfo> getProductInfoByFType(string FType);
    }
}
