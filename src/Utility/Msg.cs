/*
 * Appends the caller's location to a message, in the form: message, newline, path:line, newline,
 * member name.
 */
using System.Runtime.CompilerServices;

namespace MyLauncher.Utility
{
    public static class Msg
    {
        public static string Message(string message, [CallerMemberName] string memberName = "",
         [CallerFilePath] string sourceFilePath = "",
         [CallerLineNumber] int sourceLineNumber = 0)
        {
            return message + "\n" + sourceFilePath + ":" + sourceLineNumber + "\n" + memberName;
        }
    }

}
