namespace CustomUITools.Models
{
    /// <summary>
    /// One entry of MenuLinksModel.MenuLinks; nothing reads its content.
    /// </summary>
    public class MenuLinkResponse
    {
    }
}
