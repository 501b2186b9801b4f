namespace SOLMETEC.WebUI.Infrastructure
{
    /// <summary>
    /// The signed-in Windows account (DOMAIN\user).
    /// </summary>
    public interface ICurrentUser
    {
        string Name { get; }
    }
}
