using System.Collections.Generic;
using LanleRel.Models;
using LanleRel.Comm;

namespace LanleRel.Dao.Bd
{
    /// <summary>
    /// Internal to the assembly. Nearly every parameter is a string, so arguments passed in the
    /// wrong order still compile and just filter on the wrong field. Follow the signature order
    /// rather than the param tags: fOrgunitId comes second, right after fId, and has no tag.
    /// findBdCategories takes fType as an argument, while the find methods for model, unit, status
    /// and price types each take a fixed kind. The status and price finders have no fStatus
    /// argument. Every find method pages with start and limit, wraps the rows in DAOResult, and
    /// reports the full match count through totalCount. saveOrUpdateBdCategory handles both create
    /// and update and returns DAOResult of string. deleteProdCategory works by id and returns
    /// DAOResult of BdCategory. getCategory takes FName first and FType second.
    /// </summary>
    interface IBdCategoryDao
    {
        /// <summary>
        /// 查询基础价格分类信息
        /// </summary>
        /// <param name="fId">基础价格分类ID</param>            
        /// <param name="fName">基础价格分类名称</param>
        /// <param name="fNumber">编码</param>
        /// <param name="fRemark">备注</param>
        /// <param name="fType">类型</param>
        /// <param name="fStatus">状态</param>
        /// <param name="isDesc">是否降序</param>
        /// <param name="start">起始页数</param>
        /// <param name="limit">限制记录数量</param>
        /// <returns>结果封装类</returns>
        DAOResult<BdCategory> findBdCategories(string fId, string fOrgunitId, string fType, string fName, string fNumber, string fRemark, string fStatus, bool isDesc, int start, int limit, out int totalCount);
        /// <summary>
        /// 查询产品型号
        /// </summary>
        /// <param name="fId">ID</param>
        /// <param name="fName">名称</param>
        /// <param name="fNumber">编码</param>
        /// <param name="fRemark">备注</param>
        /// <param name="isDesc">是否降序</param>
        /// <param name="start">起始页数</param>
        /// <param name="limit">限制记录数量</param>
        /// <returns>结果封装类</returns>
        DAOResult<BdCategory> findProdModelTypes(string fId, string fOrgunitId, string fName, string fNumber, string fRemark, string fStatus, bool isDesc, int start, int limit, out int totalCount);
        /// <summary>
        /// 查询产品单位
        /// </summary>
        /// <param name="fId">ID</param>
        /// <param name="fName">名称</param>
        /// <param name="fNumber">编码</param>
        /// <param name="fRemark">备注</param>
        /// <param name="isDesc">是否降序</param>
        /// <param name="start">起始页数</param>
        /// <param name="limit">限制记录数量</param>
        /// <returns>结果封装类</returns>
        DAOResult<BdCategory> findProdUnitTypes(string fId, string fOrgunitId, string fName, string fNumber, string fRemark, string fStatus, bool isDesc, int start, int limit, out int totalCount);
        /// <summary>
        /// 查询产品状态
        /// </summary>
        /// <param name="fName">库存状态名称</param>
        /// <param name="isDesc">是否降序</param>
        /// <param name="start">起始页数</param>
        /// <param name="limit">限制记录数量</param>
        /// <returns>结果封装类</returns>
        DAOResult<BdCategory> findProdStatusTypes(string fId, string fOrgunitId, string fName, string fNumber, string fRemark, bool isDesc, int start, int limit, out int totalCount);
        /// <summary>
        /// 查询产品价格类型
        /// </summary>
        /// <param name="fId">ID</param>
        /// <param name="fName">名称</param>
        /// <param name="fNumber">编码</param>
        /// <param name="fRemark">备注</param>
        /// <param name="isDesc">是否降序</param>
        /// <param name="start">起始页数</param>
        /// <param name="limit">限制记录数量</param>
        /// <returns>结果封装类</returns>
        DAOResult<BdCategory> findProdPriceTypes(string fId, string fOrgunitId, string fName, string fNumber, string fRemark, bool isDesc, int start, int limit, out int totalCount);
        /// <summary>
        /// 保存/修改类别
        /// </summary>
        /// <param name="category">要保存的类别</param>
        /// <returns>执行结果</returns>
        DAOResult<string> saveOrUpdateBdCategory(BdCategory category);
        /// <summary>
        /// 删除类别
        /// </summary>
        /// <param name="fId">类别Id</param>
        /// <returns>执行结果</returns>
        DAOResult<BdCategory> deleteProdCategory(string fId);
        /// <summary>
        /// 根据Type查询基础资料分类列表
        /// </summary>
        /// <param name="FType">分类类型</param>
        /// <returns>分类列表</returns>   
        List<BdCategory> QueryCategoryListByFType(string FType);
        /// <summary>
        /// 根据类型和编码查询基础资料分类Id
        /// </summary>
        /// <param name="FType">分类类型</param>
        /// <param name="FNumber">分类编码</param>
        /// <returns>分类Id</returns>   
        string QueryCategoryFIdByFTypeAndFNumber(string FType, string FNumber);

        /// <summary>
        /// 通过id查询BdCategory对象
        /// </summary>
        /// <param name="FId">类别Id</param>
        /// <returns>执行结果</returns>
        BdCategory getCategoryByFId(string FId);
        /// <summary>
        /// 通过发类型和名称查询BdCategory对象
        /// </summary>
        /// <param name="FName">类别名称</param>
        /// <param name="FType">类别类型</param>
        /// <returns>BdCategory对象</returns>
        BdCategory getCategory(string FName, string FType);
    }
}
