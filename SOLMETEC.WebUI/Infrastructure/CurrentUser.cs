/*
 * Gives the signed-in name for the current request, or null when there is no request, user or
 * identity.
 */
namespace SOLMETEC.WebUI.Infrastructure
{
    public class CurrentUser : ICurrentUser
    {
        public string Name
        {
            get
            {
                var user = HttpContextManager.Current?.User;
                return user?.Identity == null ? null : user.Identity.Name;
            }
        }
    }
}
