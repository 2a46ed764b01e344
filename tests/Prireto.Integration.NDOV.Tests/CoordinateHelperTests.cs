using Prireto.Integration.NDOV.Helper;

namespace Prireto.Integration.NDOV.Tests;

public class CoordinateHelperTests
{
    [Fact]
    public void Transform_AmersfoortOrigin_GivesItsWgs84Position()
    {
        // RD 155000 463000 should land near 52.15517 N, 5.38721 E; the tolerance is 0.0001
        // degrees.
        var (latitude, longitude) = CoordinateHelper.Transform("155000 463000");

        Assert.Equal(52.15517, latitude, 0.0001);
        Assert.Equal(5.38721, longitude, 0.0001);
    }

    [Theory]
    [InlineData("155000")]
    [InlineData("155000  463000")]
    public void Transform_TextThatIsNotTwoNumbers_Throws(string coordinate)
    {
        Assert.ThrowsAny<Exception>(() => CoordinateHelper.Transform(coordinate));
    }
}
