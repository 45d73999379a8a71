// Stands for the resources that Mono's System.Data.Entity lacks and .NET Framework's holds: the EDM schemas
// (System.Data.Resources.*.xsd) and the SQL Server provider manifest
// (System.Data.Resources.SqlClient.SqlProviderServices.ProviderManifest.xml). Install() answers
// AppDomain.ResourceResolve for names starting "System.Data.Resources." from the served package
// EntityFramework 6.4.4, whose EntityFramework.dll and EntityFramework.SqlServer.dll hold them under the same
// names. Its provider manifest lists the hierarchyid type, which this older Entity Framework refuses, so that
// file is served without it and without the functions that take or return it. On .NET Framework the event
// never fires for these names.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Cynozo.HI.Stubs
{
    public static class EntityFrameworkResources
    {
        private const string Prefix = "System.Data.Resources.";
        private const string ProviderManifest = "System.Data.Resources.SqlClient.SqlProviderServices.ProviderManifest.xml";
        private static readonly object sync = new object();
        private static bool installed;

        public static void Install()
        {
            lock (sync)
            {
                if (!installed)
                {
                    AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
                    installed = true;
                }
            }
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            return args.Name != null && args.Name.StartsWith(Prefix, StringComparison.Ordinal) && Served.Instance.Source(args.Name) != null
                ? Served.Instance
                : null;
        }

        // The runtime asks the assembly the handler returns for the resource by the same name.
        private sealed class Served : Assembly
        {
            public static readonly Served Instance = new Served();
            private readonly Assembly[] sources =
            {
                typeof(System.Data.Entity.DbContext).Assembly,
                typeof(System.Data.Entity.SqlServer.SqlProviderServices).Assembly
            };
            private byte[] providerManifest;

            // Only the assembly that holds the name is asked: asking the other would resolve back to this one.
            public Assembly Source(string name)
            {
                return sources.FirstOrDefault(a => a.GetManifestResourceInfo(name) != null);
            }

            public override Stream GetManifestResourceStream(string name)
            {
                if (name == ProviderManifest)
                {
                    lock (sync)
                    {
                        if (providerManifest == null)
                        {
                            providerManifest = WithoutHierarchyId(Source(name).GetManifestResourceStream(name));
                        }
                    }
                    return new MemoryStream(providerManifest, false);
                }
                Assembly source = Source(name);
                return source == null ? null : source.GetManifestResourceStream(name);
            }

            private static byte[] WithoutHierarchyId(Stream stream)
            {
                XDocument manifest;
                using (stream)
                {
                    manifest = XDocument.Load(stream);
                }
                manifest.Root.Descendants()
                    .Where(e => (e.Name.LocalName == "Type" && (string)e.Attribute("PrimitiveTypeKind") == "HierarchyId")
                        || (e.Name.LocalName == "Function" && e.Descendants().Any(d => (string)d.Attribute("Type") == "HierarchyId")))
                    .Remove();
                var output = new MemoryStream();
                manifest.Save(output);
                return output.ToArray();
            }
        }
    }
}
