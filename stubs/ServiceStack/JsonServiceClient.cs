// Stand-in for ServiceStack.Client's JsonServiceClient and WebServiceException (not served by any
// registry here): plain HTTP through HttpWebRequest, JSON through ServiceStack.Text.
using System;
using System.IO;
using System.Net;
using System.Text;
using ServiceStack.Text;

namespace ServiceStack
{
    public class JsonServiceClient
    {
        public JsonServiceClient(string baseUri)
        {
            BaseUri = baseUri;
        }

        public string BaseUri { get; set; }

        public CookieContainer CookieContainer { get; set; } = new CookieContainer();

        public T Get<T>(string relativeOrAbsoluteUrl) => Send<T>("GET", relativeOrAbsoluteUrl, null);

        public T Post<T>(string relativeOrAbsoluteUrl, object request) => Send<T>("POST", relativeOrAbsoluteUrl, request);

        public T Put<T>(string relativeOrAbsoluteUrl, object request) => Send<T>("PUT", relativeOrAbsoluteUrl, request);

        public T Delete<T>(string relativeOrAbsoluteUrl) => Send<T>("DELETE", relativeOrAbsoluteUrl, null);

        public HttpWebResponse Delete(string relativeOrAbsoluteUrl) => Send<HttpWebResponse>("DELETE", relativeOrAbsoluteUrl, null);

        private string ToAbsoluteUrl(string url)
        {
            if (Uri.TryCreate(url, UriKind.Absolute, out var absolute) && absolute.Scheme.StartsWith("http"))
                return url;
            return BaseUri.TrimEnd('/') + "/" + url.TrimStart('/');
        }

        private T Send<T>(string method, string url, object body)
        {
            var request = (HttpWebRequest)WebRequest.Create(ToAbsoluteUrl(url));
            request.Method = method;
            request.Accept = "application/json";
            request.CookieContainer = CookieContainer;
            if (body != null)
            {
                var data = Encoding.UTF8.GetBytes(body as string ?? body.ToJson());
                request.ContentType = "application/json";
                request.ContentLength = data.Length;
                using (var stream = request.GetRequestStream())
                    stream.Write(data, 0, data.Length);
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse errorResponse)
            {
                throw WebServiceException.From(errorResponse, ex);
            }

            if (typeof(T) == typeof(HttpWebResponse))
                return (T)(object)response;

            byte[] bytes;
            using (response)
            using (var stream = response.GetResponseStream())
            using (var buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                bytes = buffer.ToArray();
            }
            if (typeof(T) == typeof(byte[]))
                return (T)(object)bytes;
            var text = Encoding.UTF8.GetString(bytes);
            if (typeof(T) == typeof(string))
                return (T)(object)text;
            return text.Length == 0 ? default(T) : text.FromJson<T>();
        }
    }

    public class WebServiceException : Exception
    {
        public WebServiceException(string message, Exception innerException) : base(message, innerException) { }

        public int StatusCode { get; set; }

        public string StatusDescription { get; set; }

        public string ResponseBody { get; set; }

        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public override string Message => string.IsNullOrEmpty(ErrorMessage) ? StatusDescription : ErrorMessage;

        internal static WebServiceException From(HttpWebResponse response, WebException cause)
        {
            var exception = new WebServiceException(cause.Message, cause)
            {
                StatusCode = (int)response.StatusCode,
                StatusDescription = response.StatusDescription,
            };
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                exception.ResponseBody = reader.ReadToEnd();
            var body = exception.ResponseBody;
            try
            {
                var status = JsonObject.Parse(body)?.Object("ResponseStatus");
                exception.ErrorCode = status?.Get("ErrorCode");
                exception.ErrorMessage = status?.Get("Message");
            }
            catch (Exception)
            {
                // A body that is not JSON leaves the error code and message empty.
            }
            return exception;
        }
    }
}
