namespace SOLMETEC.Repos.UserRepository.dtoModels
{
    /// <summary>
    /// A VA user mapped to a station.
    /// </summary>
    public class MappedUser
    {
        public int VaUserId { get; set; }
        public short Station { get; set; }
    }
}
