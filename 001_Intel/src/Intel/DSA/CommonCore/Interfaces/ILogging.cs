/*
 * Contract for warning and error traces tagged with a type; CallerMemberName fills
 * callingMemberName with the calling member's name when it is left out.
 */
using System;
using System.Runtime.CompilerServices;

namespace Intel.DSA.CommonCore.Interfaces
{
    public interface ILogging
    {
        void TraceWarning(string message, Type type, [CallerMemberName] string callingMemberName = "");
        void TraceError(string message, Type type, [CallerMemberName] string callingMemberName = "");
        void TraceError(string message, Exception ex, Type type, [CallerMemberName] string callingMemberName = "");
    }
}
