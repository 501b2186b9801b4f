/*
 * Row of App.SOLMETEC_UsersV2, also filled by the GetUser procedure; UserId is the key.
 */
namespace SOLMETEC.Repos.UserRepository.dtoModels
{
    public class DtoUser
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public bool CanAnnounce { get; set; }
        public bool CanReport { get; set; }
    }
}
