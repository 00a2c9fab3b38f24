/*
 * Index and Secret each return the view named after the action, with no model.
 */
using Microsoft.AspNetCore.Mvc;

namespace AspNetCore
{
    public class HomeController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }

        public IActionResult Secret()
        {
            return View();
        }
    }
}
