using System;
using System.Web;
using System.Web.Hosting;
using Sitecore.Support.Analytics.RobotDetection.Media;

// Does the host's part: one media request per argument, the argument as its Range header.
public class MediaRequest : SimpleWorkerRequest
{
    private readonly string range;

    public MediaRequest(string range) : base("", "", null)
    {
        this.range = range;
    }

    public override string GetKnownRequestHeader(int index)
    {
        return index == HeaderRange ? range : null;
    }

    public static void Main(string[] args)
    {
        foreach (var range in args)
        {
            HttpContext.Current = new HttpContext(new MediaRequest(range));
            new MediaRequestEventHandler().OnMediaRequest(null, EventArgs.Empty);
        }
    }
}
