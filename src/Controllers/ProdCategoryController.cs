/*
 * Handles the product category screens: a paged list, a single-record load, save and delete.
 * Categories come from an IBdCategoryService as BdCategory entities and are copied field by field
 * into BdCategoryView objects (id, name, remark) before being sent as Ext.Net store results. The
 * save action passes the logged-in account id from BaseController to the service.
 */
using LanleRel.Comm;
using LanleRel.Dao;
using LanleRel.Dao.Bd.Impl;
using LanleRel.Models;
using LanleRel.Models.Bd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using LanleRel.Services.Bd.Impl;

namespace LanleRel.Controllers
{
    public class ProdCategoryController : Controller
    {
        private IBdCategoryService categoryServiceValue = new BdCategoryServiceImpl();

        private IBdCategoryService categoryService
        {
            get
            {
                return categoryServiceValue;
            }
            set
            {
                categoryServiceValue = value;
            }
        }

        public ActionResult ProdCategoryIndex()
        {
            return View();
        }

        public ActionResult ProdCategoryListPaging(string fName, string fRemark, int start, int limit)
        {
            int total = 0;
            // total receives the count that the service reports, while categoryList holds only the
            // requested page, filtered by name and remark.
            List<BdCategory> categoryList = categoryService.findModelCategories(fName, fRemark, start, limit, out total);

            List<BdCategoryView> categoryViewList = new List<BdCategoryView>();
            BdCategoryView tmp;
            
            // Only id, name and remark are copied into each view; an empty page gives an empty
            // store that still carries the reported total.
            foreach (var category in categoryList)
            {
                tmp = new BdCategoryView();
                tmp.FID = category.FId;
                tmp.FName = category.FName;
                tmp.FReMark = category.FRemark;
                categoryViewList.Add(tmp);

            }

            
            return new Ext.Net.MVC.AjaxStoreResult(categoryViewList, total);
        }


        public ActionResult GetProdCategoryById(string fId)
        {
            // A null fId skips the lookup entirely and falls into the not-found branch.
            BdCategory bdCategory = fId == null ? null : categoryService.findModelCategoryById(fId);
            if (bdCategory != null)
            {
                List<BdCategoryView> bdCategoryViews=new List<BdCategoryView>();

                BdCategoryView bdCategoryView = new BdCategoryView();

                bdCategoryView.FID = bdCategory.FId;
                bdCategoryView.FName = bdCategory.FName;
                bdCategoryView.FReMark = bdCategory.FRemark;
                bdCategoryViews.Add(bdCategoryView);

                // The single match is returned as a one-row store, the same shape the paging
                // action returns.
                return new Ext.Net.MVC.AjaxStoreResult(bdCategoryViews, bdCategoryViews.Count);
            }
            else
            {
                // When nothing is found, a form result with Success false and a fixed message is
                // returned instead of a store, so callers must handle both result types.
                Ext.Net.MVC.AjaxFormResult afr = new Ext.Net.MVC.AjaxFormResult();
                afr.Success = false;
                afr.ExtraParams["msg"] = "所选规格无效！";

                return afr;
            }
            
        }


        
         public ActionResult SaveProdCategory(string fid, string fName, string fRemark)
        {
            

             Ext.Net.MVC.AjaxFormResult afr = new Ext.Net.MVC.AjaxFormResult();
             string msg = null;
             try
             {

                 // The service receives the current account id together with the submitted fields
                 // and reports its outcome text through msg.
                 categoryService.saveOrUpdateModelCategory(BaseController.GetCurrLoginAccountFId(), fid, fName, fRemark, out msg);
             }
             catch (Exception e)
             {

                 afr.Success = false;
                 afr.ExtraParams["msg"] = e.Message;
                 return afr;

             }
             afr.Success = true;
             afr.ExtraParams["msg"] = msg;
            

            return afr;
        }


         public ActionResult DeleteCategory(string fid)
         {
             Ext.Net.MVC.AjaxResult afr = new Ext.Net.MVC.AjaxResult();
             
                 try
                 {
                     categoryService.deleteModelCategory(fid);
                 }
                 catch (Exception e)
                 {

                     // Failures are reported only through ErrorMessage; success returns an
                     // AjaxResult with no error set.
                     afr.ErrorMessage = e.Message;
                 }
            

            return afr;
         }

    }
}
