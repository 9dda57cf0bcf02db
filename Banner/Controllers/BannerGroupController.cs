/*
 * Serves banner groups to a grid as sorted, paged JSON, and applies the grid's add, edit and
 * delete requests. Each controller instance creates one BannerEntities context in its constructor,
 * uses it in List and Update, and disposes it in Dispose. Update always answers with an object
 * whose error string is empty on success or holds a message for the user.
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
    public class BannerGroupController : Controller
    {

        public BannerGroupController()
        {
            BannerDB = new BannerEntities();

        }


        //
        // GET: /BannerGroup/

        public ActionResult Index()
        {
            return View();
        }


        public virtual ActionResult List(string sidx, string sord, int page, int rows)
        {


            string pagedPredicate = "";

            string[] sortColumns = { "BannerGroupId", "Name", "Description" };
            // Only names in sortColumns can reach the Entity SQL sort clause. sidx is matched
            // ignoring case, and a null or unknown value falls back to BannerGroupId.
            string sortColumn = sortColumns.FirstOrDefault(s => string.Equals(s, sidx, StringComparison.OrdinalIgnoreCase)) ?? "BannerGroupId";
            string sortOrder = string.Equals(sord, "desc", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";

            // Uses the default alias "it". For example, sidx "name" with sord "DESC" gives
            // "it.Name DESC"; any sord other than desc sorts ascending.
            pagedPredicate = string.Format("it.{0} {1}", sortColumn, sortOrder);

           

            BannerDB.Connection.Close();
            int pageIndex = page - 1;
            int pageSize = rows;
            int totalRecords =  BannerDB.tblBannerGroups.Count() ;

            // page is 1-based. With 23 records and rows 10, 23/10 = 2.3 rounds up to 3 pages, and
            // page 3 skips 20 rows and takes the last 3.
            int totalPages = (int)Math.Ceiling((float)totalRecords / (float)pageSize);
            // The page query runs only when the rows projection below calls ToArray, which is a
            // separate round trip from Count.
            IEnumerable<tblBannerGroup> groups = BannerDB.tblBannerGroups.OrderBy(pagedPredicate).Skip(pageIndex * pageSize).Take(pageSize);

            var jsonData = new
            {
                total = totalPages,
                page,
                records = totalRecords,

                rows = (from data in groups
                        select new
                        {
                            i = data.BannerGroupId.ToString(),

                            cell = new string[] {   data.BannerGroupId.ToString(),   
                                                data.Name ,                                 
                                                data.Description,  
                            }
                        }).ToArray()
            };

            return Json(jsonData, JsonRequestBehavior.AllowGet);

        }


        public ActionResult Update(Banner.Models.tblBannerGroup data, string oper)
        {
  
            string errorMessage = string.Empty;

             // Store changes

            
            try
            {
                // oper picks the action. Any other value changes nothing and returns an empty
                // error; a null oper throws and ends in the catch.
                if (oper.Equals("add"))
                {
                    data.CreatedBy = this.HttpContext.User.Identity.Name;
                    data.CreatedDate = DateTime.Today;
                    BannerDB.AddTotblBannerGroups(data);
                    BannerDB.SaveChanges();

                }
                else if (oper.Equals("edit"))
                {
                    // First throws when no row has the posted id, and the catch reports that as
                    // the generic failure. The edit also overwrites CreatedBy and CreatedDate with
                    // the current user and today's date.
                    var obj = BannerDB.tblBannerGroups.Where(d => d.BannerGroupId == data.BannerGroupId).First();
                    obj.Name = data.Name;
                    obj.Description = data.Description;
                    obj.CreatedBy = this.HttpContext.User.Identity.Name;
                    obj.CreatedDate = DateTime.Today;
                    BannerDB.SaveChanges();
                }
                else if (oper.Equals("del"))
                {
                    var obj = BannerDB.tblBannerGroups.Where(d => d.BannerGroupId == data.BannerGroupId).First();
                    BannerDB.DeleteObject(obj);
                    BannerDB.SaveChanges();
                }
            }
            catch (Exception e)
            {
               var sqlException = e.GetBaseException() as SqlException;
               // GetBaseException unwraps the update exception down to the provider error. SQL
               // Server error 547 is a constraint conflict, reported here as banners that still
               // refer to the group.
               if (sqlException != null && sqlException.Number == 547)
                   errorMessage = "Operation Failure! Please delete all associated banners for this Bnner group.";
               else
                   errorMessage = "Operation Failure! Please try again. ";



            }
 

            return Json(new { error = errorMessage }, JsonRequestBehavior.AllowGet);

        }

        //***** Variables and Functions *******//

        BannerEntities BannerDB = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                BannerDB.Dispose();
            base.Dispose(disposing);
        }


    }
}
