using System.Web;
using Sitecore.Analytics.RobotDetection;
using Sitecore.Data.Items;

namespace Sitecore.Support.Analytics.RobotDetection.Media
{
    using System;
    using Sitecore.Diagnostics;
    using JetBrains.Annotations;

    [UsedImplicitly]
    public class MediaRequestEventHandler : Sitecore.Analytics.RobotDetection.Media.MediaRequestEventHandler
    {
        private bool IsPartialRequest(HttpContext httpContext)
        {
            // The Range header name comes from the known-header table.
            var rangeHeader = httpContext.Request.Headers[HttpWorkerRequest.GetKnownRequestHeaderName(HttpWorkerRequest.HeaderRange)];
            if (string.IsNullOrEmpty(rangeHeader))
            {
                return false;
            }
            // "bytes=0-" asks for the whole file from the start, so it is tracked like a request
            // with no Range header.
            if (rangeHeader == "bytes=0-")
            {
                return false;
            }
            return true;
        }

        [UsedImplicitly]
      public void OnMediaRequest(object sender, EventArgs e)
        {
            // Partial range requests skip robot-detection tracking, so resumed or streamed
            // downloads are not counted again.
            if (!IsPartialRequest(HttpContext.Current)) {
                base.OnMediaRequest(sender, e);
            }
        }
    }
}
