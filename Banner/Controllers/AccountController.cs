/*
 * Handles forms-authentication log-on and sign-out. The GET action marks the form valid; the POST
 * checks the credentials against FormsAuthentication and, on success, sets a session-only cookie
 * and redirects to the page-group screen.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Security.Principal;

using Banner.Models;

namespace Banner.Controllers
{
    public class AccountController : Controller
    {
        public AccountController()
        {
        }

        public ActionResult LogOn()
        {
            ViewData["IsValid"] = "true";

            return View();
        }

        [HttpPost]
        public ActionResult LogOn(Banner.Models.LogOnModel model)
        {
            if (ModelState.IsValid)
            {
                // Both fields are marked Required, so ModelState is valid only when neither is
                // empty and Trim here gets non-null strings. The name is trimmed and lower-cased;
                // the password is only trimmed.
                if(FormsAuthentication.Authenticate(model.UserName.Trim().ToLower(), model.Password.Trim()))
                {
                    FormsAuthentication.SetAuthCookie(model.UserName, false);

                    return RedirectToAction("PageGroup", "PageGroup");
                }
                else
                {
                    // IsValid "false" tells the view that the credential check failed, which is
                    // separate from a field-validation failure.
                    ViewData["IsValid"] = "false";

                    return View();
                }
            }

            // If we got this far, something failed, redisplay form
            return View(model);
        }

        public ActionResult SignOut()
        {
            FormsAuthentication.SignOut();

            return RedirectToAction("LogOn", "Account");
        }
    }
}
