/*
 * Runs the HTTP front end: an HttpListener on port 7758 accepts requests asynchronously and turns
 * each GET query string or form-encoded POST body into a name/value collection for LineRouter.
 * Start must run first, since it fills the router and creates the shared listener. Startup
 * failures are swallowed, so a failed Start leaves nothing listening.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace LineServer
{
    public class ServerManager
    {
        private static HttpListener mListener;


        public static void Start()
        {
            try
            {
                LineRouter.Init();
                mListener = new HttpListener();
                // The * host matches every host name. On Windows this usually needs administrator
                // rights or a URL reservation; otherwise Start throws and the catch hides it.
                mListener.Prefixes.Add("http://*:7758/");
                mListener.Start();
                mListener.BeginGetContext(listenerHandle, mListener);
            }
            catch (Exception) { }
        }

        private static void listenerHandle(IAsyncResult result)
        {
            HttpListenerContext context = null;
            try
            {
                // After Stop, IsListening is false, so the callback returns without re-arming and
                // the accept loop ends.
                if (mListener.IsListening)
                {
                    // Arming the next accept before handling this one lets another request be
                    // taken meanwhile.
                    mListener.BeginGetContext(listenerHandle, result);

                    context = mListener.EndGetContext(result);
                    HttpListenerRequest request = context.Request;
                    NameValueCollection query = null;
                    switch (request.HttpMethod)
                    {
                        // The POST body is parsed like a query string, so clients post form
                        // fields, not JSON.
                        case "POST":
                            StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8);
                            query = HttpUtility.ParseQueryString(reader.ReadToEnd());
                            break;
                        case "GET":
                            query = request.QueryString;
                            break;
                    }
                    // Any other HTTP method leaves query null, which GetRes answers with an empty
                    // string sent with status 200.
                    var res = LineRouter.GetRes(query);
                    HttpListenerResponse response = context.Response;
                    response.StatusCode = 200;
                    response.ContentType = "application/json;charset=UTF-8";
                    response.ContentEncoding = Encoding.UTF8;
                    response.AppendHeader("Content-Type", "application/json;charset=UTF-8");
                    using (StreamWriter writer = new StreamWriter(response.OutputStream, Encoding.UTF8))
                    {
                        writer.Write(res);
                        writer.Close();
                        response.Close();
                    }
                }
            }
            catch (Exception)
            {
                // If the failure came before EndGetContext, there is nothing to answer. Otherwise
                // a 500 is attempted, and Abort is the fallback if that also fails.
                if (context != null)
                {
                    try { context.Response.StatusCode = 500; context.Response.Close(); }
                    catch (Exception) { context.Response.Abort(); }
                }
            }
        }

        public static void Stop()
        {
            try
            {
                // If Start never created the listener, this throws NullReferenceException, which
                // is swallowed.
                mListener.Stop();
            }
            catch (Exception) { }
        }
    }
}
