using System;

namespace Intel.DSA.CommonCore.Models.Telemetry
{
    //**********************************************************************
    //  Create directory and validate that it does not contain reparse points
    //**********************************************************************
    //
    // Thrown if the Confirm safe sirectory fails as not safe
    //
    public class CreateOrVerifyConfirmSafeDirectoryException : Exception
    {
        #region "Constructors"
        public CreateOrVerifyConfirmSafeDirectoryException() : base(String.Empty) { }

        public CreateOrVerifyConfirmSafeDirectoryException(String message) : base(message) { }

        public CreateOrVerifyConfirmSafeDirectoryException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if the Create directory operation fialed
    //
    public class CreateOrVerifyCreateDirectoryFailedException : Exception
    {
        #region "Constructors"
        public CreateOrVerifyCreateDirectoryFailedException() : base(String.Empty) { }

        public CreateOrVerifyCreateDirectoryFailedException(String message) : base(message) { }

        public CreateOrVerifyCreateDirectoryFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if the Create Directory path walk failed as unsafe
    //
    public class CreateOrVerifyUnsafeTreeException : Exception
    {
        #region "Constructors"
        public CreateOrVerifyUnsafeTreeException() : base(String.Empty) { }

        public CreateOrVerifyUnsafeTreeException(String message) : base(message) { }

        public CreateOrVerifyUnsafeTreeException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if a file was being deleted and the safe delete fialed.
    //
    public class CreateOrVerifySafeDeleteException : Exception
    {
        #region "Constructors"
        public CreateOrVerifySafeDeleteException() : base(String.Empty) { }

        public CreateOrVerifySafeDeleteException(String message) : base(message) { }

        public CreateOrVerifySafeDeleteException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if the final path that is created is too long.
    //
    public class CreateOrVerifyInvalidPathLengthException : Exception
    {
        #region "Constructors"
        public CreateOrVerifyInvalidPathLengthException() : base(String.Empty) { }

        public CreateOrVerifyInvalidPathLengthException(String message) : base(message) { }

        public CreateOrVerifyInvalidPathLengthException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if any of the create Directory or Verify directory functions callbacks fail, take a look at the base exception if you need more details
    //
    public class CreateOrVerifyCreateFuncFailedException : Exception
    {
        #region "Constructors"
        public CreateOrVerifyCreateFuncFailedException() : base(String.Empty) { }

        public CreateOrVerifyCreateFuncFailedException(String message) : base(message) { }

        public CreateOrVerifyCreateFuncFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    //  Safe delete of a file or directory failed due to an invalid handle
    //

    //
    // Thrown if safe delete trying to delete a file controll to an invalid filehandle
    //
    public class SafeDeleteInvalidFileHandleException : Exception
    {
        #region "Constructors"
        public SafeDeleteInvalidFileHandleException () : base(String.Empty) { }

        public SafeDeleteInvalidFileHandleException(String message) : base(message) { }

        public SafeDeleteInvalidFileHandleException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if safe delete is trying to delete a file control but the file does not meet the criteria for one we control
    //
    public class SafeDeleteUnsafeFileException : Exception
    {
        #region "Constructors"
        public SafeDeleteUnsafeFileException () : base(String.Empty) { }

        public SafeDeleteUnsafeFileException(String message) : base(message) { }

        public SafeDeleteUnsafeFileException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if safe delete deleting a directory control but the handle is invalid
    //
    public class SafeDeleteInvalidDirectoryHandleException : Exception
    {
        #region "Constructors"
        public SafeDeleteInvalidDirectoryHandleException () : base(String.Empty) { }

        public SafeDeleteInvalidDirectoryHandleException(String message) : base(message) { }

        public SafeDeleteInvalidDirectoryHandleException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if safe delete is deleting a directory control but the directory does not meet the criteria for one we control
    //
    public class SafeDeleteUnsafeDirectoryException : Exception
    {
        #region "Constructors"
        public SafeDeleteUnsafeDirectoryException () : base(String.Empty) { }

        public SafeDeleteUnsafeDirectoryException(String message) : base(message) { }

        public SafeDeleteUnsafeDirectoryException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //**********************************************************************
    //  Validate an existing directory
    //**********************************************************************
    //
    // Thrown if the Verify Direcotry Tree fails as unsafe
    //
    public class VerifyDirectoryUnsafeDirectoryException : Exception
    {
        #region "Constructors"
        public VerifyDirectoryUnsafeDirectoryException() : base(String.Empty) { }

        public VerifyDirectoryUnsafeDirectoryException(String message) : base(message) { }

        public VerifyDirectoryUnsafeDirectoryException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if the Is systems called back fials due to an exception
    //
    public class VerifyDirectoryCheckPermFuncFailedException : Exception
    {
        #region "Constructors"
        public VerifyDirectoryCheckPermFuncFailedException() : base(String.Empty) { }

        public VerifyDirectoryCheckPermFuncFailedException(String message) : base(message) { }

        public VerifyDirectoryCheckPermFuncFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if the target directory does not exist
    //
    public class VerifyDirectoryMissingDirectoryException : Exception
    {
        #region "Constructors"
        public VerifyDirectoryMissingDirectoryException() : base(String.Empty) { }

        public VerifyDirectoryMissingDirectoryException(String message) : base(message) { }

        public VerifyDirectoryMissingDirectoryException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    public class PreviouslyInstalledDeterminationFailedException : Exception
    {
        #region "Constructors"
        public PreviouslyInstalledDeterminationFailedException() : base(String.Empty) { }

        public PreviouslyInstalledDeterminationFailedException(String message) : base(message) { }

        public PreviouslyInstalledDeterminationFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //  ****************************************
    //
    //  Telemetry Persistent Data error handling
    //
    //  ****************************************
    //
    // Exception thrown if add entry fails of unable to save history file.
    //
    public class AddInstallHistoryEntryFailedException : Exception
    {
        #region "Constructors"
        public AddInstallHistoryEntryFailedException () : base(String.Empty) { }

        public AddInstallHistoryEntryFailedException(String message) : base(message) { }

        public AddInstallHistoryEntryFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Exception thrown if remove entry fails or unable to save history file.
    //
    public class RemoveInstallHistoryEntryFailedException : Exception
    {
        #region "Constructors"
        public RemoveInstallHistoryEntryFailedException () : base(String.Empty) { }

        public RemoveInstallHistoryEntryFailedException(String message) : base(message) { }

        public RemoveInstallHistoryEntryFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Exception thrown if get error history file fails because it does not exist or is corrupt
    //
    public class GetInstallHistoryFromFileFailedException : Exception
    {
        #region "Constructors"
        public GetInstallHistoryFromFileFailedException () : base(String.Empty) { }

        public GetInstallHistoryFromFileFailedException(String message) : base(message) { }

        public GetInstallHistoryFromFileFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Exception thrown if saving History file and the history error directory was not valid
    //
    public class SaveInstallHistoryDirectoryNotSafeException : Exception
    {
        #region "Constructors"
        public SaveInstallHistoryDirectoryNotSafeException () : base(String.Empty) { }

        public SaveInstallHistoryDirectoryNotSafeException(String message) : base(message) { }

        public SaveInstallHistoryDirectoryNotSafeException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Exception thrown if saving History file and we fail to create and verify directories
    //
    public class SaveInstallHistoryCreateVerifyDirectoryFailedException : Exception
    {
        #region "Constructors"
        public SaveInstallHistoryCreateVerifyDirectoryFailedException () : base(String.Empty) { }

        public SaveInstallHistoryCreateVerifyDirectoryFailedException(String message) : base(message) { }

        public SaveInstallHistoryCreateVerifyDirectoryFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Exception thrown if saving History file and it was not safe to save
    //
    public class SaveInstallHistoryFileNotSafeException : Exception
    {
        #region "Constructors"
        public SaveInstallHistoryFileNotSafeException () : base(String.Empty) { }

        public SaveInstallHistoryFileNotSafeException(String message) : base(message) { }

        public SaveInstallHistoryFileNotSafeException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Exception thrown if saving History file and we fail to write to  history file
    //
    public class SaveInstallHistoryToFileFailedException : Exception
    {
        #region "Constructors"
        public SaveInstallHistoryToFileFailedException () : base(String.Empty) { }

        public SaveInstallHistoryToFileFailedException(String message) : base(message) { }

        public SaveInstallHistoryToFileFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    public class RefreshEntriesStatusParseFailedException : Exception
    {
        #region "Constructors"
        public RefreshEntriesStatusParseFailedException () : base(String.Empty) { }

        public RefreshEntriesStatusParseFailedException(String message) : base(message) { }

        public RefreshEntriesStatusParseFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Exception thrown if the History File exists but is not safe
    //
    public class InstallHistoryFileNotSafeException : Exception
    {
        #region "Constructors"
        public InstallHistoryFileNotSafeException () : base(String.Empty) { }

        public InstallHistoryFileNotSafeException(String message) : base(message) { }

        public InstallHistoryFileNotSafeException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    public class GetInstallHistoryEntriesFailedException : Exception
    {
        #region "Constructors"
        public GetInstallHistoryEntriesFailedException () : base(String.Empty) { }

        public GetInstallHistoryEntriesFailedException(String message) : base(message) { }

        public GetInstallHistoryEntriesFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Exception thrown if requested page number is invalid
    //
    public class GetInstallHistoryPageInvalidIndexException : Exception
    {
        #region "Constructors"
        public GetInstallHistoryPageInvalidIndexException () : base(String.Empty) { }

        public GetInstallHistoryPageInvalidIndexException(String message) : base(message) { }

        public GetInstallHistoryPageInvalidIndexException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Exception thrown if the Page size is invalid
    //
    public class GetInstallHistoryPageInvalidSizeException : Exception
    {
        #region "Constructors"
        public GetInstallHistoryPageInvalidSizeException () : base(String.Empty) { }

        public GetInstallHistoryPageInvalidSizeException(String message) : base(message) { }

        public GetInstallHistoryPageInvalidSizeException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Exception thrown if failed to get an installl history entry due to bad index
    //
    public class GetInstallHistoryIndexOutOfRangeException : Exception
    {
        #region "Constructors"
        public GetInstallHistoryIndexOutOfRangeException () : base(String.Empty) { }

        public GetInstallHistoryIndexOutOfRangeException(String message) : base(message) { }

        public GetInstallHistoryIndexOutOfRangeException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Exception thrown if failed to get install history page.
    //
    public class GetInstallHistoryPageFailedException : Exception
    {
        #region "Constructors"
        public GetInstallHistoryPageFailedException () : base(String.Empty) { }

        public GetInstallHistoryPageFailedException(String message) : base(message) { }

        public GetInstallHistoryPageFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // External History File in wrong order prior changes
    //
    public class InstallHistoryOutOfOrder : Exception
    {
        #region "Constructors"
        public InstallHistoryOutOfOrder () : base(String.Empty) { }

        public InstallHistoryOutOfOrder(String message) : base(message) { }

        public InstallHistoryOutOfOrder(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Fix history order failed
    //
    public class FixInstallHistoryOrderFailedException : Exception
    {
        #region "Constructors"
        public FixInstallHistoryOrderFailedException () : base(String.Empty) { }

        public FixInstallHistoryOrderFailedException(String message) : base(message) { }

        public FixInstallHistoryOrderFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Failed to parse a dsa.string.gdl input to a datetime by culture
    //
    public class LocalizedReleaseDateParseFailedException : Exception
    {
        #region "Constructors"
        public LocalizedReleaseDateParseFailedException () : base(String.Empty) { }

        public LocalizedReleaseDateParseFailedException(String message) : base(message) { }

        public LocalizedReleaseDateParseFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Failed to get a localized link value by key from an incoming json string
    //
    public class GetLocalizedLinkFailedException : Exception
    {
        #region "Constructors"
        public GetLocalizedLinkFailedException () : base(String.Empty) { }

        public GetLocalizedLinkFailedException(String message) : base(message) { }

        public GetLocalizedLinkFailedException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    public class GetProductsAndDownloadsResultsNullException : Exception
    {
        #region "Constructors"
        public GetProductsAndDownloadsResultsNullException () : base(String.Empty) { }

        public GetProductsAndDownloadsResultsNullException(String message) : base(message) { }

        public GetProductsAndDownloadsResultsNullException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if while going through a list of driver history entries, one of the entreis does not as a component in our catalog entry list
    //
    public class InstallHistoryNoMatchingComponentException : Exception
    {
        #region "Constructors"
        public InstallHistoryNoMatchingComponentException() : base(String.Empty) { }

        public InstallHistoryNoMatchingComponentException(String message) : base(message) { }

        public InstallHistoryNoMatchingComponentException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    public class UpdatePendingInstallsIdMismatchException : Exception
    {
        #region "Constructors"
        public UpdatePendingInstallsIdMismatchException() : base(String.Empty) { }

        public UpdatePendingInstallsIdMismatchException(String message) : base(message) { }

        public UpdatePendingInstallsIdMismatchException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //********************************************************************************
    //  Can Start Install Process failure scenarios
    //********************************************************************************

    //
    // Thrown if the waiting for an update process to exit times out
    //
    public class WaitForProcessExitTimeoutException : Exception
    {
        #region "Constructors"
        public WaitForProcessExitTimeoutException() : base(String.Empty) { }

        public WaitForProcessExitTimeoutException(String message) : base(message) { }

        public WaitForProcessExitTimeoutException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if the waiting for a update child process to exit time out
    //
    public class WaitForChildProcessExitTimeoutException : Exception
    {
        #region "Constructors"
        public WaitForChildProcessExitTimeoutException() : base(String.Empty) { }

        public WaitForChildProcessExitTimeoutException(String message) : base(message) { }

        public WaitForChildProcessExitTimeoutException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if the the waiting for a update process failed to exit and one of our callers attempted to kill the process
    // but failed
    //
    public class WaitForProcessExitFailedToKillException : Exception
    {
        #region "Constructors"
        public WaitForProcessExitFailedToKillException() : base(String.Empty) { }

        public WaitForProcessExitFailedToKillException(String message) : base(message) { }

        public WaitForProcessExitFailedToKillException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //
    // Thrown if the the waiting for a child process of a update process has failed to exit and one of our callers attempted
    // to kill the process but failed
    //
    public class WaitForChildProcessExitFailedToKillException : Exception
    {
        #region "Constructors"
        public WaitForChildProcessExitFailedToKillException() : base(String.Empty) { }

        public WaitForChildProcessExitFailedToKillException(String message) : base(message) { }

        public WaitForChildProcessExitFailedToKillException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }

    //********************************************************************************
    //  OnStart failure scenarios
    //********************************************************************************

    //
    // Thrown if DSA is unable to select which options should be used based on the Framework being installed
    //
    public class OnStartDotNetFrameworkNotInstalledException : Exception
    {
        #region "Constructors"
        public OnStartDotNetFrameworkNotInstalledException() : base(String.Empty) { }

        public OnStartDotNetFrameworkNotInstalledException(String message) : base(message) { }

        public OnStartDotNetFrameworkNotInstalledException(String message, Exception inner) : base(message, inner) { }
        #endregion
    }
}
