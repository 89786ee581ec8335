// Stand-in for Windows Hello off Windows: asks on the console, "y" verifies.
using System;
using System.Threading.Tasks;

namespace Windows.Security.Credentials.UI {
    public enum UserConsentVerificationResult { Verified, Canceled }

    public static class UserConsentVerifierInterop {
        public static Task<UserConsentVerificationResult> RequestVerificationForWindowAsync(IntPtr hwnd, string message) {
            Console.Error.WriteLine(message);
            return Task.FromResult(Console.ReadLine() == "y"
                ? UserConsentVerificationResult.Verified : UserConsentVerificationResult.Canceled);
        }
    }
}
