/*
 * Gets an exception's message, replacing it with the inner exception's message when a
 * TargetInvocationException from reflection wraps it; only one level is unwrapped.
 */
using System;
using System.Reflection;

namespace DevExpress.Maui.Core.Internal {

#pragma warning disable DX0091 // Public API is missing documentation
    public class ExceptionValidationMessageHelper {
#pragma warning restore DX0091 // Public API is missing documentation

        public static string GetMessage(Exception ex) {
            string message = ex.Message;
            TargetInvocationException targetEx = ex as TargetInvocationException;
            if(targetEx != null && targetEx.InnerException != null)
                message = targetEx.InnerException.Message;
            return message;
        }

    }
}
