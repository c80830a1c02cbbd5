/*
 * Wraps a module type so it can be given wherever an ImageSource is expected. The implicit
 * conversion loads the matching icon from the resources of another assembly through
 * CommonUtilities.
 */
using System.Windows.Media;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// The icon of a module (the UI core's module images), given where an image is wanted.
    /// </summary>
    public sealed class ModuleIcon
    {
        public ModuleIcon(ModuleTypeEnum module)
        {
            Module = module;
        }

        public ModuleTypeEnum Module { get; }

        public static implicit operator ImageSource(ModuleIcon icon)
        {
            // A null ModuleIcon makes icon?.Module null, which yields a null image. Any module
            // type not listed, including enum values added later, gets the lifespan evaluator
            // image.
            switch (icon?.Module)
            {
                case ModuleTypeEnum.Inspection: return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_InspectionEvaluator_16icon.png");
                case ModuleTypeEnum.Maintenance: return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_MaintenanceEvaluator_16icon.png");
                case ModuleTypeEnum.Project: return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_ProjectChangeEvaluator_16icon.png");
                case ModuleTypeEnum.Schedule: return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_ScheduleEvaluator_16icon.png");
                case null: return null;
                default: return CommonUtilities.GetImageSourceFromResource("ALVERO.SALVO.APT.UI.Core", "Images/ALVERO_LifespanEvaluator_16icon.png");
            }
        }
    }
}
