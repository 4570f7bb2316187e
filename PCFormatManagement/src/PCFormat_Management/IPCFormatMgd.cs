namespace PCFormat_Management
{
    /// <summary>
    /// Point-cloud format manager; nothing calls through it, so it declares no members.
    /// </summary>
    public interface IPCFormatMgd
    {
    }
}
