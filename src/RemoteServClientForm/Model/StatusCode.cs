namespace RemoteServClientForm.Model
{
    /// <summary>
    /// Statuskod i serverns svar (FileTransferRespons)
    /// </summary>
    public enum StatusCode
    {
    }
}
