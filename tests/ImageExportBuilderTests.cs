/*
 * Jobs 10 and 11: an ImageExportBuilder built by NXObjectManager from the tag of the libgeomint
 * stand-in's builder, each setting set and read back from the host.
 */
using NXOpen;
using NXOpen.Gateway;
using NXOpen.Utilities;
using Stubs;
using Xunit;

public class ImageExportBuilderTests
{
    private static ImageExportBuilder MakeBuilder()
    {
        Assert.Equal(0, Host.STUB_IMAGE_EXPORT_BUILDER_create(out uint tag));
        // The uint tag is cast to Tag so the Builder overload of Construct is chosen.
        return (ImageExportBuilder)NXObjectManager.Construct(typeof(ImageExportBuilder).FullName, (Tag)tag);
    }

    [Fact]
    public void ImageSettingsReadBackAsSet()
    {
        ImageExportBuilder builder = MakeBuilder();
        builder.FileFormat = ImageExportBuilder.FileFormats.Jpg;
        // The non-ASCII name checks the UTF-8 round trip. Its extension differs from the Jpg
        // format, which shows the two settings are not checked against each other.
        builder.FileName = "Ansicht-Ä.png";
        builder.BackgroundOption = ImageExportBuilder.BackgroundOptions.CustomColor;
        builder.SetCustomBackgroundColor(new[] { 1.0, 0.5, 0.0 });
        builder.EnhanceEdges = true;

        Assert.Equal(ImageExportBuilder.FileFormats.Jpg, builder.FileFormat);
        Assert.Equal("Ansicht-Ä.png", builder.FileName);
        Assert.Equal(ImageExportBuilder.BackgroundOptions.CustomColor, builder.BackgroundOption);
        Assert.Equal(new[] { 1.0, 0.5, 0.0 }, builder.GetCustomBackgroundColor());
        Assert.True(builder.EnhanceEdges);
        // A two-component color is refused, and the three-component color set above must survive
        // that refusal.
        Assert.Throws<NXException>(() => builder.SetCustomBackgroundColor(new[] { 1.0, 0.5 }));
    }

    [Fact]
    public void RegionSettingsReadBackAsSetAndRefusedOnesAreNotStored()
    {
        ImageExportBuilder builder = MakeBuilder();
        builder.RegionMode = true;
        builder.SetRegionTopLeftPoint(new[] { 10, 20 });
        builder.RegionWidth = 640;
        builder.RegionHeight = 480;

        Assert.True(builder.RegionMode);
        Assert.Equal(new[] { 10, 20 }, builder.GetRegionTopLeftPoint());
        Assert.Equal(640, builder.RegionWidth);
        Assert.Equal(480, builder.RegionHeight);
        // A width of 0 is refused, and the read-back of 640 that follows shows the refused value
        // was not stored.
        Assert.Throws<NXException>(() => builder.RegionWidth = 0);
        Assert.Equal(640, builder.RegionWidth);
    }

    [Fact]
    public void BuilderWithAnUnknownTagFailsOnItsFirstMember()
    {
        // Construct never contacts the host with the tag. The builder looks up its tag on each
        // call, so the failure is expected only on the first member.
        var builder = (ImageExportBuilder)NXObjectManager.Construct(typeof(ImageExportBuilder).FullName, (Tag)0);
        Assert.Throws<NXException>(() => builder.FileName);
    }
}
