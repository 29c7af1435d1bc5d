/*
 * Checks that AppSession.SetData installs the lists it is given and moves LastUpdate forward. Also
 * checks that Newtonsoft.Json maps a profile body onto OlxUser.data, snake_case fields included.
 */
using Newtonsoft.Json;
using Obsalin;
using System;
using System.Collections.Generic;
using Xunit;

public class SessionAndProfileTests
{
    [Fact]
    public void SetDataPutsTheGivenListsInPlaceAndMovesLastUpdate()
    {
        AppSession session = new AppSession("c", "n", new AppSettings());
        session.Results.Add(new Lead());
        // Starting from MinValue means any stamp SetData writes counts as later.
        session.LastUpdate = DateTime.MinValue;
        List<Lead> results = new List<Lead>();
        List<Log> logs = new List<Log> { new Log() };

        session.SetData(results, logs);

        // Assert.Same needs the very instances passed in, not copies, so the earlier Lead no
        // longer appears.
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.True(session.LastUpdate > DateTime.MinValue);
    }

    [Fact]
    public void UserProfileJsonFillsData()
    {
        // The empty image objects and the empty showroom object still deserialize, giving a length
        // of 2 and a non-null value.
        string json = "{\"data\":{\"id\":7,\"name\":\"Ann\",\"phone\":\"0851234567\",\"has_phone\":true,"
            + "\"images\":[{},{}],\"showroom_address\":{}}}";

        OlxUser user = JsonConvert.DeserializeObject<OlxUser>(json);

        Assert.Equal(7, user.data.id);
        Assert.Equal("Ann", user.data.name);
        Assert.Equal("0851234567", user.data.phone);
        Assert.True(user.data.has_phone);
        Assert.Equal(2, user.data.images.Length);
        Assert.NotNull(user.data.showroom_address);
    }
}
