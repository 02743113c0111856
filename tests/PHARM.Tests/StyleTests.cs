/*
 * Checks GetStyle, which returns a style string, or null, for an entity, a style kind and a list
 * name.
 */
using PHARM.Entities;
using Xunit;

namespace PHARM.Tests
{
  public class StyleTests
  {
    public StyleTests()
    {
      Host.Start();
    }

    [Fact]
    public void ItemListInFarmAlternatesShadingCallByCallAndMarksVitalItems()
    {
      var plain = BILL_OF_GOODS.GetInstance();
      var vital = BILL_OF_GOODS.GetInstance();
      vital.IsVital.Value = true;

      // For kind PHARM_COLOR_TYPE in list Farm, successive calls alternate between no style and
      // light green shading, whichever record asks. The phase is shared across the run, so the
      // first value is not fixed.
      var first = plain.GetStyle("PHARM_COLOR_TYPE", "Farm");
      var second = plain.GetStyle("PHARM_COLOR_TYPE", "Farm");
      Assert.Contains(first, new[] { null, "BG_LIGHT_GREEN" });
      Assert.Contains(second, new[] { null, "BG_LIGHT_GREEN" });
      Assert.NotEqual(first, second);

      // A vital item puts IMAGE_VITAL before whatever shading that call gives.
      Assert.Equal(first == null ? "IMAGE_VITAL" : "IMAGE_VITAL,BG_LIGHT_GREEN", vital.GetStyle("PHARM_COLOR_TYPE", "Farm"));
      Assert.Equal(second == null ? "IMAGE_VITAL" : "IMAGE_VITAL,BG_LIGHT_GREEN", vital.GetStyle("PHARM_COLOR_TYPE", "Farm"));

      // Any other list or kind gives null. These calls do not advance the shading, since the next
      // Farm call matches the first one again.
      Assert.Null(vital.GetStyle("PHARM_COLOR_TYPE", "List"));
      Assert.Null(vital.GetStyle("COLOR_TYPE", "Farm"));
      Assert.Equal(first, plain.GetStyle("PHARM_COLOR_TYPE", "Farm"));
    }

    [Fact]
    public void MedicalFactorIsGreenWhenItHasAParameter()
    {
      var factor = MEDICAL_FACTORS.GetInstance();
      // A factor without a MEDICAL_FACTORS_PARAMETRS is unstyled; linking one turns COLOR_TYPE
      // green, while PHARM_COLOR_TYPE stays null.
      Assert.Null(factor.GetStyle("COLOR_TYPE", null));

      MEDICAL_FACTORS_PARAMETRS.GetInstance().MedicalFactors = factor;
      Assert.Equal("GREEN", factor.GetStyle("COLOR_TYPE", null));
      Assert.Null(factor.GetStyle("PHARM_COLOR_TYPE", null));
    }
  }
}
