/*
 * Joins the messages of an exception and each of its inner exceptions, outermost first, one per
 * line; called on null, it gives an empty string.
 */
using System;
using System.Collections.Generic;

namespace SydaRen.CommonComponents.Helpers
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// پیام خطا همراه با پیام خطاهای داخلی
        /// </summary>
        public static string GetFullMessage(this Exception ex)
        {
            List<string> messages = new List<string>();
            for (Exception e = ex; e != null; e = e.InnerException)
                messages.Add(e.Message);
            return string.Join(Environment.NewLine, messages);
        }
    }
}
