namespace FolderProtect
{
    /// <summary>
    /// What the pipe server calls on the main form when it is told to close (by the uninstaller
    /// or the admin tool): the form closes without asking.
    /// </summary>
    public interface IMySecureDOCCloseInterface
    {
        void CloseByUninstall();
    }
}
