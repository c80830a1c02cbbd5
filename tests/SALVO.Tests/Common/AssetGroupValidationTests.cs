using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using Xunit;

namespace SALVO.Tests.Common
{
    /// <summary>
    /// The check the library pane runs before it saves an asset group (Validate, then IsValid).
    /// </summary>
    public class AssetGroupValidationTests
    {
        /// <summary>
        /// A blank name stops the save; once named, the group validates again without the old
        /// error.
        /// </summary>
        [Fact]
        public void AnAssetGroupWithABlankNameIsNotSavedUntilItIsNamed()
        {
            var assetGroup = new AssetGroup(new UnitOfWork(), true) { GroupId = "PG1", Name = " " };
            assetGroup.Validate();
            Assert.False(assetGroup.IsValid);
            Assert.Contains("General.Validation.AssetGroup.NameRequired", assetGroup.ValidationErrorsString);

            assetGroup.Name = "Pumps";
            assetGroup.Validate();
            Assert.True(assetGroup.IsValid);
        }
    }
}
