using System;
using System.Collections.Generic;

namespace iConvert
{
    [Serializable]
    public class Load
    {
        public string Version = "1.0.0.0";
        /// <summary>
        /// Starts as an empty list so a new Load can take families without a null check.
        /// </summary>
        public List<Family> Families = new List<Family>();

        public Load() { }

    }

    [Serializable]
    public class Parameter
    {
        /// <summary>
        /// the parameter
        /// </summary>
        public string CommandParam;

        /// <summary>
        /// the list of values as comma string
        /// </summary>
        public string List;

        /// <summary>
        /// the actual value
        /// </summary>
        public string Value;
    }

    [Serializable]
    public class Profile
    {
        /// <summary>
        /// name of the profile
        /// </summary>
        public string Name = string.Empty;

        /// <summary>
        /// the file extention for output files
        /// </summary>
        public string Extention = string.Empty;

        /// <summary>
        /// the list of properties
        /// </summary>
        public List<Parameter> Params = new List<Parameter>();

        /// <summary>
        /// Copies each Parameter into a new instance, so later edits to this profile's values leave
        /// the source list untouched. A null list throws before any parameter is added, and an
        /// empty one gives a profile with no parameters.
        /// </summary>
        public Profile(string name, List<Parameter> parameters)
        {
            Name = name;

            foreach (Parameter param in parameters)
            {
                Parameter p = new Parameter();
                p.CommandParam = param.CommandParam;
                p.List = param.List;
                p.Value = param.Value;

                Params.Add(p);
            }
        }

        /// <summary>
        /// The parameterless constructor keeps the class creatable by serializers that build an
        /// empty object first and then fill its fields.
        /// </summary>
        public Profile() { }

    }

    [Serializable]
    public class Family
    {
        /// <summary>
        /// name of the family
        /// </summary>
        public string Name = "fam name";

        /// <summary>
        /// the name of the default profile
        /// </summary>
        public string DefaultProfile = "def prof";

        /// <summary>
        /// a collection of profiles
        /// </summary>
        public List<Profile> Profiles = new List<Profile>();
    }




}
