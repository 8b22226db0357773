/*
 * Checks that Newtonsoft.Json fills the user record type from a nested payload: the data object,
 * its images array and its showroom address.
 */
using Newtonsoft.Json;
using Obsalin;
using Xunit;

namespace Collector.Tests
{
    public class UserRecordTests
    {
        [Fact]
        public void UserRecordJsonFillsDataImagesAndShowroomAddress()
        {
            const string json = @"{""data"": {""id"": 17, ""name"": ""Ann"", ""has_phone"": true, ""phone"": ""0123"",
                ""images"": [{""id"": 3000000000, ""external_id"": ""x1"", ""height"": 480, ""url"": ""u1""}, {""id"": 5, ""url"": ""u2""}],
                ""showroom_address"": {""pincode"": ""AB1 2CD"", ""addressLine1"": ""1 High St"", ""city"": ""Leeds"", ""latitude"": ""53.8""}}}";

            var user = JsonConvert.DeserializeObject<ZooplaCoUkUser>(json);

            Assert.Equal(17, user.data.id);
            Assert.Equal("Ann", user.data.name);
            Assert.True(user.data.has_phone);
            Assert.Equal(2, user.data.images.Length);
            // 3000000000 is beyond Int32.MaxValue, so image ids must deserialize into a 64-bit
            // type.
            Assert.Equal(3000000000L, user.data.images[0].id);
            Assert.Equal(480, user.data.images[0].height);
            Assert.Equal("u2", user.data.images[1].url);
            // The JSON key "pincode" reaches Pincode because Json.NET falls back to
            // case-insensitive name matching.
            Assert.Equal("AB1 2CD", user.data.showroom_address.Pincode);
            Assert.Equal("1 High St", user.data.showroom_address.addressLine1);
            // Keys that are missing from the JSON leave their properties null.
            Assert.Null(user.data.showroom_address.addressLine2);
            Assert.Equal("53.8", user.data.showroom_address.latitude);
        }
    }
}
