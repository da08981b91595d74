/*
 * Plain data holder for a message, a URL string and an end host URI.
 */
using System;

namespace EkipConnect.Modules
{
    public class LogoutViewModel
    {
        public string Message { get; set; }

        public string LogoutUrl { get; set; }

        public Uri EndHostAddress { get; set; }
    }
}
