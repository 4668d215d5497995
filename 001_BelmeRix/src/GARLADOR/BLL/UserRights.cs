namespace GARLADOR.BLL
{
    /// <summary>The user-rights screen's business object; the screen reads and writes the rights itself.</summary>
    public class UserRights
    {
    }

    /// <summary>A child right (one module's access) of the user-rights screen.</summary>
    public class UserRightsChild
    {
    }
}
