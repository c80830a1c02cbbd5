/*
 * Declares an empty interface for stamp editor view models.
 */
namespace ALVERO.SALVO.APT.UI.Core
{
    public interface IStampEditorViewModel
    {
    }
}
