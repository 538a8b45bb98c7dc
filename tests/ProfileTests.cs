/*
 * Uses xUnit to check that the Profile constructor copies each given parameter, and that a Load
 * with one family, profile and parameter keeps every string through XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using iConvert;
using Xunit;

/// <summary>
/// One test a job of the profile classes.
/// </summary>
public class ProfileTests
{
    [Fact]
    public void ProfileCopiesEachParameter()
    {
        Parameter source = new Parameter { CommandParam = "-b", List = "64,128", Value = "128" };
        Parameter copy = new Profile("mp3", new List<Parameter> { source }).Params[0];
        Assert.Equal(new[] { "-b", "64,128", "128" }, new[] { copy.CommandParam, copy.List, copy.Value });
        // Changing the copy while the source stays unchanged shows the constructor made a new
        // Parameter rather than keeping the caller's object.
        copy.Value = "64";
        Assert.Equal("128", source.Value);

        Assert.Empty(new Profile("none", new List<Parameter>()).Params);
        // A null list is not guarded, so the constructor throws NullReferenceException.
        Assert.Throws<NullReferenceException>(() => new Profile("null", null));
    }

    [Fact]
    public void LoadRoundTripsThroughXmlSerializer()
    {
        Parameter param = new Parameter { CommandParam = "-b", List = "64,128", Value = "128" };
        Family family = new Family { Name = "audio", DefaultProfile = "mp3" };
        family.Profiles.Add(new Profile("mp3", new List<Parameter> { param }) { Extention = ".mp3" });
        Load load = new Load();
        load.Families.Add(family);

        XmlSerializer serializer = new XmlSerializer(typeof(Load));
        StringWriter writer = new StringWriter();
        serializer.Serialize(writer, load);
        // Reading back from the written text makes this a real round trip.
        Load back = (Load)serializer.Deserialize(new StringReader(writer.ToString()));

        Family f = Assert.Single(back.Families);
        Profile p = Assert.Single(f.Profiles);
        Parameter q = Assert.Single(p.Params);
        // Version is never set here, so its expected value comes from Load itself.
        Assert.Equal(new[] { "1.0.0.0", "audio", "mp3", "mp3", ".mp3", "-b", "64,128", "128" },
            new[] { back.Version, f.Name, f.DefaultProfile, p.Name, p.Extention, q.CommandParam, q.List, q.Value });
    }
}
