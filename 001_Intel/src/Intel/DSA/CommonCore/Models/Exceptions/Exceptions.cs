using System;

#region Utility classes exceptions

namespace Intel.DSA.CommonCore.Models.Exceptions
{
    internal class UnsupportedRegistryValueKindException : Exception
    {
        #region Constructors

        internal UnsupportedRegistryValueKindException()
            : base()
        {
        }

        internal UnsupportedRegistryValueKindException(string message)
            : base(message)
        {
        }

        internal UnsupportedRegistryValueKindException(string message, Exception inner)
            : base(message, inner)
        {
        }

        #endregion
    }

    internal class OpenSubKeyFailedException : Exception
    {
        #region Constructors

        internal OpenSubKeyFailedException()
            : base()
        {
        }

        internal OpenSubKeyFailedException(string message)
            : base(message)
        {
        }

        internal OpenSubKeyFailedException(string message, Exception inner)
            : base(message, inner)
        {
        }
        #endregion
    }

    //
    // Thrown if the incoming file handle or file path is not safe
    //
    public class FileNotSafeException : Exception
    {
        #region Constructors

        public FileNotSafeException()
            : base()
        {
        }

        public FileNotSafeException(string message)
            : base(message)
        {
        }

        public FileNotSafeException(string message, Exception inner)
            : base(message, inner)
        {
        }
        #endregion
    }

    //
    // Thrown if beginning installing and it was not a safe directory
    //
    public class DirectoryNotSafeException : Exception
    {
        #region Constructors

        public DirectoryNotSafeException()
            : base()
        {
        }

        public DirectoryNotSafeException(string message)
            : base(message)
        {
        }

        public DirectoryNotSafeException(string message, Exception inner)
            : base(message, inner)
        {
        }
        #endregion
    }

    //
    // Thrown to indicate that DSA cannot proceed with the installation due to other installer processes running.
    //
    internal class RunningInstallersException : Exception
    {
        #region Constructors

        internal RunningInstallersException()
            : base()
        {
        }

        internal RunningInstallersException(string message)
            : base(message)
        {
        }
        #endregion
    }

    //
    // Thrown to indicate that a new installer process failed to launch for assorted OS and registry reasons.
    //
    internal class RunInstallException : Exception
    {
        #region Constructors

        internal RunInstallException(Exception innerException)
            : base(null, innerException)
        {
        }
        #endregion
    }

    //
    // Thrown if we are unable to aquire a lock mutex due to a timeout or some other error condition
    //
    internal class NewMutexTimeoutException : Exception
    {
        #region Constructors

        public NewMutexTimeoutException()
            : base()
        {
        }

        public NewMutexTimeoutException(string message)
            : base(message)
        {
        }

        public NewMutexTimeoutException(string message, Exception inner)
            : base(message, inner)
        {
        }
        #endregion
    }
}
#endregion
