/*
 * Defines the web application class, whose lifecycle handlers and BeginRequest handler have empty
 * bodies. StartProcessRequest reads every query string value and every form value except view
 * state, and passes each to ProcessSqlStr. When ProcessSqlStr rejects a value, the response is
 * redirected to Error.aspx and ended. ProcessSqlStr accepts a value unless its lowercase text
 * contains one of a fixed set of keywords or symbols.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Text.RegularExpressions;
using System.Web.SessionState;

    /// <summary>
    /// 全局变量
    /// </summary>
    public class Global : System.Web.HttpApplication
    {
        private static Regex Expressions = null;
        private static string ReWriteUrl;
        private static string OldUrlPath;

        private void Application_Start(object sender, EventArgs e)
        {
        }

        private void Application_End(object sender, EventArgs e)
        {
        }

        private void Application_Error(object sender, EventArgs e)
        {
        }

        private void Session_Start(object sender, EventArgs e)
        {
        }

        private void Session_End(object sender, EventArgs e)
        {
        }

        private void Application_BeginRequest(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// 防止SQL注入
        /// </summary>
        private void StartProcessRequest()
        {
            try
            {
                string getkeys = "";

                string sqlErrorPage = "Error.aspx";

                // Query string values are checked before form values, and the first rejected value
                // stops the request.
                if (HttpContext.Current.Request.QueryString != null)
                {
                    for (int i = 0; i < HttpContext.Current.Request.QueryString.Count; i++)
                    {
                        getkeys = HttpContext.Current.Request.QueryString.Keys[i];

                        if (!ProcessSqlStr(HttpContext.Current.Request.QueryString[getkeys]))
                        {
                            // The relative redirect target resolves against the current request
                            // path, and ending the response stops any further checks.
                            HttpContext.Current.Response.Redirect(sqlErrorPage);

                            HttpContext.Current.Response.End();
                        }
                    }
                }

                if (HttpContext.Current.Request.Form != null)
                {
                    for (int i = 0; i < HttpContext.Current.Request.Form.Count; i++)
                    {
                        getkeys = HttpContext.Current.Request.Form.Keys[i];

                        // View state is never checked, so its content cannot cause a redirect.
                        if (getkeys == "__VIEWSTATE")
                        {
                            continue;
                        }

                        if (!ProcessSqlStr(HttpContext.Current.Request.Form[getkeys]))
                        {
                            HttpContext.Current.Response.Redirect(sqlErrorPage);

                            HttpContext.Current.Response.End();
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 判断是否有SQL注入
        /// </summary>
        /// <param name="Str"></param>
        /// <returns></returns>
        private bool ProcessSqlStr(string Str)
        {
            // True means the value passes, and a blank or whitespace-only value passes without any
            // check.
            bool ReturnValue = true;

            try
            {
                if (Str.Trim() != "")
                {
                    // Matching finds plain substrings of the lowercased value, not whole words:
                    // "Standard" becomes "standard", contains "and", and is rejected, and any "*"
                    // anywhere rejects the value.
                    string SqlStr = "and|exec|insert|select|delete|update|count|*|chr|mid|master|truncate|char|declare";

                    string[] anySqlStr = SqlStr.Split('|');

                    foreach (string ss in anySqlStr)
                    {
                        if (Str.ToLower().IndexOf(ss) >= 0)
                        {
                            ReturnValue = false;

                            break;
                        }
                    }
                }
            }
            catch
            {
                // A null value makes Trim throw, so it is rejected as well.
                ReturnValue = false;
            }

            return ReturnValue;
        }
    }
