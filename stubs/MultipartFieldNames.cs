// Stands in for the field-name decoding of ASP.NET's multipart/form-data parser. Mono's System.Web
// (HttpMultipart) reads a part's name byte by byte, as Latin-1, while it decodes the values with the
// request's encoding; so a field with a Chinese name (产品名称1 of Mall/QueHuoAdd.aspx, which a browser
// sends in UTF-8) does not arrive under its name. Registered in web.config (httpModules), this module
// decodes the names of a multipart form with the request's encoding before the page reads them.
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Text;
using System.Web;

public class MultipartFieldNames : IHttpModule
{
    public void Init(HttpApplication app)
    {
        app.BeginRequest += delegate
        {
            HttpRequest r = app.Request;
            if (!r.ContentType.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase)) return;
            NameValueCollection form = r.Form, posted = new NameValueCollection(form);
            PropertyInfo readOnly = typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
            readOnly.SetValue(form, false, null);
            form.Clear();
            foreach (string name in posted)
                foreach (string value in posted.GetValues(name))
                    form.Add(name == null ? null : r.ContentEncoding.GetString(Encoding.GetEncoding(28591).GetBytes(name)), value);
            readOnly.SetValue(form, true, null);
        };
    }

    public void Dispose() { }
}
