using System;
using System.Threading.Tasks;
using Windows.Security.Credentials.UI;

// Presents the Windows Hello credential prompt for a given window handle.
// Exit 0 = verified, 1 = not verified (cancelled/failed), 2 = error.
class Program {
    /// <summary>
    /// Exactly one argument, the window handle as a decimal integer; a missing, extra, unparsable
    /// or zero handle exits 2 without showing a prompt.
    /// </summary>
    static async Task<int> Main(string[] args) {
        if (args.Length != 1 || !long.TryParse(args[0], out var hwnd) || hwnd == 0) return 2;
        try {
            var result = await UserConsentVerifierInterop.RequestVerificationForWindowAsync(
                new IntPtr(hwnd), "Unlock privero with your Windows sign-in method");
            // Any result other than Verified, including cancellation, exits 1; a thrown exception
            // exits 2 instead.
            return result == UserConsentVerificationResult.Verified ? 0 : 1;
        } catch {
            return 2;
        }
    }
}
