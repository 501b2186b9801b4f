using SOLMETEC.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    /// <summary>
    /// As SolmetecAuthorize, and also lets in a user who may create announcements.
    /// </summary>
    public class SolmetecAuthorizeOrAnnounceAttribute : SolmetecAuthorizeAttribute
    {
        protected override bool Allows(User user)
        {
            return base.Allows(user) || (user != null && user.CanCreateAnnouncement);
        }
    }
}
