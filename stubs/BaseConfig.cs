// Stand-in for Sunny.UI's BaseConfig<T>: hands out one T, read once from T's name + ".json"
// beside the program when that file exists, else a new T.
using Newtonsoft.Json;
using System;
using System.IO;

namespace Sunny.UI
{
    public class BaseConfig<T> where T : class, new()
    {
        private static T current;

        public static T Current
        {
            get
            {
                if (current == null)
                {
                    string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, typeof(T).Name + ".json");
                    current = (File.Exists(file) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(file)) : null) ?? new T();
                }
                return current;
            }
        }
    }
}
