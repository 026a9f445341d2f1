/*
 * Application class whose start handler is empty, so it adds no startup work.
 */
using System;
using System.Web;
using System.Web.SessionState;

namespace DallaTo
{
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {

        }
    }
}
