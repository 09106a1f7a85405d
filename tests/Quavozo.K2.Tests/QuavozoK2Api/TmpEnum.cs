using System.IO;
using System.Linq;
using System.Reflection;
using Quavozo.K2.Api;
using Quavozo.K2.Server;
using Xunit;

namespace Quavozo.K2.Tests.Api
{
    public class TmpEnum
    {
        [Fact]
        public void ListUnresolved()
        {
            var d = new Dispatcher(new IniFileData("/nonexistent"));
            var types = Assembly.Load("Quavozo.K2.Api.Model.Parameters").GetTypes().Where(t => t.IsClass && t.IsPublic && t.Name.EndsWith("Parameter")).OrderBy(t => t.FullName).ToList();
            using (var w = new StreamWriter("/tmp/unresolved.txt"))
            {
                int ok = 0;
                foreach (var t in types)
                {
                    string path = "/" + t.FullName.Substring("Quavozo.K2.Api.Model.Parameters.".Length).Replace('.', '/');
                    var r = d.Dispatch(path, "");
                    if (r.StatusCode == 400) ok++; else w.WriteLine(t.FullName + "\t" + r.StatusCode + "\t" + r.Json);
                }
                w.WriteLine("OK " + ok + " of " + types.Count);
            }
        }
    }
}
