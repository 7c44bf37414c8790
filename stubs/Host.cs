// Stand-in for the host CMS; the line it writes stands for its tracking.
using System;
using System.Web;

namespace Sitecore.Analytics.RobotDetection.Media
{
    public class MediaRequestEventHandler
    {
        public void OnMediaRequest(object sender, EventArgs e)
        {
            Console.WriteLine("tracked Range=" + HttpContext.Current.Request.Headers["Range"]);
        }
    }
}

namespace Sitecore.Data.Items
{
    public class Item
    {
    }
}

namespace Sitecore.Diagnostics
{
    public class Log
    {
    }
}
