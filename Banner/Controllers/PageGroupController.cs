/*
 * Drives the page-group admin screens. It renders the PageGroup, BannerGroup and Banner views,
 * serves page groups to a grid as sorted, paged JSON, and applies the grid's add, edit and delete
 * requests. One BannerEntities context is created per controller instance, shared by every action
 * and helper, and disposed in Dispose. The Banner view gets drop-down lists of page groups and
 * banner groups built by the two private helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Banner.Models;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;

namespace Banner.Controllers
{
    /// <summary>
    /// HandleError lets MVC render its error view for exceptions that escape an action.
    /// </summary>
    [HandleError]
    public class PageGroupController : Controller
    {

        /// <summary>
        /// Holds a single oper string; its setter assigns only when the new value differs from the
        /// stored one.
        /// </summary>
        public class Setting
        {
            private string _oper;
            public string oper { get { return _oper; } set { if (_oper != value) { _oper = value; } } }

        }

        public PageGroupController()
        {
            BannerDB = new BannerEntities();

        }

        //
        // GET: /PageGroup/

        public ActionResult PageGroup()
        {
            return View();
        }

        public ActionResult BannerGroup()
        {
            return View();
        }
        public ActionResult Banner()
        {
            // Both lists are read from the database on every request and passed to the view
            // through ViewData.
            ViewData["PageGroups"] = PageGroups();
            ViewData["BannerGroups"] = BannerGroups();
            return View();
        }

        public virtual ActionResult List(string sidx, string sord, int page, int rows)
        {
            string pagedPredicate = "";

            string[] sortColumns = { "PageGroupId", "Name", "StartDate", "EndDate", "PageURL", "Description" };
            // Only names in sortColumns reach the Entity SQL sort. sidx is matched ignoring case,
            // null or unknown input falls back to PageGroupId, and any sord other than desc sorts
            // ascending.
            string sortColumn = sortColumns.FirstOrDefault(s => string.Equals(s, sidx, StringComparison.OrdinalIgnoreCase)) ?? "PageGroupId";
            string sortOrder = string.Equals(sord, "desc", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";

            pagedPredicate = string.Format("it.{0} {1}", sortColumn, sortOrder);



            BannerDB.Connection.Close();
            int pageIndex = page - 1;
            int pageSize = rows;
            int totalRecords = BannerDB.tblPageGroups.Count();

            // page is 1-based. 0 records give 0 pages and an empty rows array; page 2 with rows 15
            // skips 15 records.
            int totalPages = (int)Math.Ceiling((float)totalRecords / (float)pageSize);
            IEnumerable<tblPageGroup> groups = BannerDB.tblPageGroups.OrderBy(pagedPredicate).Skip(pageIndex * pageSize).Take(pageSize);

            var jsonData = new
            {
                total = totalPages,
                page,
                records = totalRecords,

                rows = (from data in groups
                        select new
                        {
                            i = data.PageGroupId.ToString(),

                            cell = new string[] {data.PageGroupId.ToString(),   
                                                data.Name ,                                 
                                                (data.StartDate.HasValue == true)?data.StartDate.Value.ToShortDateString():"",
                                                (data.EndDate.HasValue == true)?data.EndDate.Value.ToShortDateString():"",
                                                data.PageURL ,
                                                data.Description,
                            }
                        }).ToArray()
            };


            return Json(jsonData, JsonRequestBehavior.AllowGet);

        }

        public ActionResult Update(Banner.Models.tblPageGroup data, string oper)
        {
            string errorMessage = string.Empty;
            // Store changes
            try
            {
                // Unknown oper values fall through to the success reply. A null oper throws inside
                // the try and gets the generic message.
                if (oper.Equals("add"))
                {
                    data.CreatedBy = this.HttpContext.User.Identity.Name;
                    data.CreatedDate = DateTime.Today;
                    BannerDB.AddTotblPageGroups(data);
                    BannerDB.SaveChanges();

                }
                else if (oper.Equals("edit"))
                {
                    // First throws when the id is not found. Edit copies all five editable fields
                    // from the posted data and stamps CreatedBy and CreatedDate with the current
                    // user and today's date.
                    var obj = BannerDB.tblPageGroups.Where(d => d.PageGroupId == data.PageGroupId).First();
                    obj.Name = data.Name;
                    obj.StartDate = data.StartDate;
                    obj.EndDate = data.EndDate;
                    obj.PageURL = data.PageURL;
                    obj.Description = data.Description;
                    obj.CreatedBy = this.HttpContext.User.Identity.Name;
                    obj.CreatedDate = DateTime.Today;
                    BannerDB.SaveChanges();
                }
                else if (oper.Equals("del"))
                {
                    var obj = BannerDB.tblPageGroups.Where(d => d.PageGroupId == data.PageGroupId).First();
                    BannerDB.DeleteObject(obj);
                    BannerDB.SaveChanges();

                }
                // Success returns here with an empty error, so the final return is reached only
                // after the catch has set a message.
                return Json(new { error = "" }, JsonRequestBehavior.AllowGet);
            }

            catch (Exception e)
            {
                var sqlException = e.GetBaseException() as SqlException;
                // SQL Server error 547 is a constraint conflict, raised when banners still refer
                // to the page group being deleted.
                if (sqlException != null && sqlException.Number == 547)
                    errorMessage = "Operation Failure! Please delete all associated banners for this page group.";
                else
                    errorMessage = "Operation Failure! Please try again. ";

            }

            return Json(new { error = errorMessage }, JsonRequestBehavior.AllowGet);

        }


        //***** Utilities *******//
        private List<SelectListItem> PageGroups()
        {
            // AsEnumerable loads every page group, so sorting and text building run in memory. A
            // group "Home" with URL "/home" shows as "Home - /home"; a blank or whitespace URL
            // shows only the name.
            var r = from c in BannerDB.tblPageGroups.AsEnumerable()
                    orderby c.Name
                    select new SelectListItem
                    {
                        // The item value is the id as text, for example 7 becomes "7", which the
                        // view posts back as the selection.
                        Text = (string.IsNullOrWhiteSpace(c.PageURL) == false) ? c.Name + " - " + c.PageURL : c.Name,
                        Value = c.PageGroupId.ToString().Trim()
                    };
            return r.ToList();
        }

        private List<SelectListItem> BannerGroups()
        {
            // Banner groups use the same in-memory pattern: sorted by Name, with the name as text
            // and the id as value.
            var r = from c in BannerDB.tblBannerGroups.AsEnumerable()
                    orderby c.Name
                    select new SelectListItem
                    {
                        Text = c.Name,
                        Value = c.BannerGroupId.ToString().Trim()
                    };
            return r.ToList();
        }

        //***** Variables and Functions *******//

        BannerEntities BannerDB = null;

        protected override void Dispose(bool disposing)
        {
            // This releases the one context shared by all actions and helpers of this controller
            // instance.
            if (disposing)
                BannerDB.Dispose();
            base.Dispose(disposing);
        }

    }
}
