/*
 * Plain data holder for a token, a message, start and end URIs and a plain-text flag; its one
 * static method passes a fixed registration address to Process.Start.
 */
using System;
using System.Diagnostics;

namespace EkipConnect.Modules
{
    public class LoginViewModel
    {
        private const string _signUpUrl =
            @"https://accounts.example/account/register?returnurl=https://auth.example/";

        public string Token { get; set; }

        public string Message { get; set; }

        public Uri StartUrl { get; set; }
        public Uri EndUrl { get; set; }
        public bool IsTokenPlainText { get; set; }

        public static void NavigateToSignUp()
        {
            Process.Start(_signUpUrl);
        }
    }
}
