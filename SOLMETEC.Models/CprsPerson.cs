namespace SOLMETEC.Models
{
    /// <summary>
    /// Named by IMdwsRepository only; nothing implements that contract.
    /// </summary>
    public class CprsPerson
    {
    }
}
