/*
 * Holds the current user's profile behind one property that is read and replaced.
 */
using SOLMETEC.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    public interface IUserSessionManager
    {
        User UserProfile { get; set; }
    }
}
