using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using iConvert;

/// <summary>
/// Makes a profile of two parameters, puts it in a family in a load and writes the load as XML.
/// </summary>
public class Program
{
    public static void Main()
    {
        List<Parameter> parameters = new List<Parameter>();
        parameters.Add(new Parameter { CommandParam = "-b", List = "64,128", Value = "128" });
        parameters.Add(new Parameter { CommandParam = "-ar", List = "22050,44100", Value = "44100" });

        Family family = new Family { Name = "audio", DefaultProfile = "mp3" };
        family.Profiles.Add(new Profile("mp3", parameters));
        Load load = new Load();
        load.Families.Add(family);
        new XmlSerializer(typeof(Load)).Serialize(Console.Out, load);
    }
}
