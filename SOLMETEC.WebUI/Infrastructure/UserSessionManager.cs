using System;
using SOLMETEC.Models;

namespace SOLMETEC.WebUI.Infrastructure
{
    public class UserSessionManager : IUserSessionManager
    {
       /// <summary>
       /// Gets the user view from the session.
       /// </summary>
       /// <value>
       /// The user view.
       /// </value>
        public User UserProfile
        {

          get
            {
                // The hard cast means a value of another type stored under this key throws, while
                // a missing key returns null.
                return GetFromSession<User>("VaUserProfile");
            }

            set
            {
                SetInSession("VaUserProfile", value);
            }
        }
     
       /// <summary>
       /// Get an object from the Session
       /// </summary>
       /// <typeparam name="T"></typeparam>
       /// <param name="key"></param>
       /// <returns></returns>
        private T GetFromSession<T>(string key)
        {
            // Reading throws when there is no session, whereas writing silently does nothing, so a
            // write outside a session is simply lost.
            if (HttpContextManager.Current.Session == null)
                throw new NullReferenceException("Session is null");

            return (T)HttpContextManager.Current.Session[key];
        }

        /// <summary>
        /// Set an object in the User Manager.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        private void SetInSession(string key, object value)
        {
            if (HttpContextManager.Current.Session != null)
                HttpContextManager.Current.Session[key] = value;
        }

    }
}
