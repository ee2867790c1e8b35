// Stand-in for the host program: the callbacks that the wizard reads, doing plain work on this machine's folders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorneTec.Hbc.Data;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.ProjectApplicationWizard.WizardProjectApplicationHandling;
using torneTec.ProjectApplicationWizard.WizardTopologyHandling;

namespace Host
{
    /// <summary>
    /// Roots, projects and applications are folders. Each callback prints one line with its
    /// arguments and its result. Handles are this stand-in's own numbering.
    /// </summary>
    public class HostCallbacks
    {
        private class Result : IResult
        {
            public bool Succeeded { get; set; }
            public override string ToString() => Succeeded ? "succeeded" : "failed";
        }

        private class Model : IObjectBase
        {
            public string Name;
            public readonly List<string> Notes = new List<string>();
            public override string ToString() => Name + (Notes.Count > 0 ? " (" + string.Join(", ", Notes) + ")" : "");
        }

        /// <summary>A root, a project or an application.</summary>
        private class Element
        {
            public string Path;
            public readonly List<Element> Applications = new List<Element>();
            public readonly SortedDictionary<string, List<object>> Topologies = new SortedDictionary<string, List<object>>();

            public void Record(string topology, object entry)
            {
                if (!Topologies.ContainsKey(topology))
                    Topologies[topology] = new List<object>();
                Topologies[topology].Add(entry);
            }

            public override string ToString() => System.IO.Path.GetFileName(Path)
                + string.Concat(Applications.Select(a => " {" + a + "}"))
                + string.Concat(Topologies.Select(t => "; " + t.Key + " " + Describe(t.Value)));
        }

        private static readonly Dictionary<string, string> topologyOfExtension = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".dtfx", "device" }, { ".xls", "device" },
            { ".mdl", "model" }, { ".slx", "model" }, { ".mcd", "model" }, { ".mtfx", "model" }, { ".ctlgz", "model" },
            { ".htfx", "hardware" }, { ".echx", "harness" },
        };

        private readonly List<object> handles = new List<object>();
        private readonly List<Element> roots;
        private readonly List<string[]> platforms;
        private Element activeRoot;
        private Element activeProject;
        private Element application;

        public HostCallbacks(IEnumerable<string> rootPaths, List<string[]> platforms)
        {
            roots = rootPaths.Select(p => new Element { Path = p }).ToList();
            activeRoot = roots[0];
            this.platforms = platforms;
        }

        public void Register()
        {
            ProjectApplicationHandlingAccess.SetProjectRootCountFctor(() => Log(roots.Count, "ProjectRootCount"));
            ProjectApplicationHandlingAccess.SetGetProjectRootByIndexFctor(i => Log(Handle(roots[i]), "GetProjectRootByIndex", i));
            ProjectApplicationHandlingAccess.SetGetProjectRootByName(name =>
                Log(Handle(roots.FirstOrDefault(r => string.Equals(r.Path, name, StringComparison.OrdinalIgnoreCase))), "GetProjectRootByName", name));
            ProjectApplicationHandlingAccess.SetGetPathNameFctor(h => Log(Get(h).Path, "GetPathName", h));
            ProjectApplicationHandlingAccess.SetActivateProjectRootFctor(h => Log(activeRoot = Get(h), "ActivateProjectRoot", h));
            ProjectApplicationHandlingAccess.SetGetActiveProjectRootFctor(() => Log(Handle(activeRoot), "GetActiveProjectRoot"));
            ProjectApplicationHandlingAccess.SetGetActiveProjectFctor(() => Log(Handle(activeProject), "GetActiveProject"));
            ProjectApplicationHandlingAccess.SetAddNewProjectFctor((root, name) =>
            {
                activeProject = new Element { Path = Directory.CreateDirectory(Path.Combine(Get(root).Path, name)).FullName };
                return Log(Handle(activeProject), "AddNewProject", root, name);
            });
            ProjectApplicationHandlingAccess.SetCreateApplicationFctor((project, name, flag) =>
            {
                application = new Element { Path = Directory.CreateDirectory(Path.Combine(Get(project).Path, name)).FullName };
                Get(project).Applications.Add(application);
                return Log(Handle(application), "CreateApplication", project, name, flag);
            });
            ProjectApplicationHandlingAccess.SetContainsApplicationFctor((project, name) =>
                Log(Get(project).Applications.Any(a => string.Equals(Path.GetFileName(a.Path), name, StringComparison.OrdinalIgnoreCase)), "ContainsApplication", project, name));
            ProjectApplicationHandlingAccess.SetSaveProjectFctor(project => Log(Get(project), "SaveProject", project));

            WizardTopologyHandlingAccess.SetImportApplicationDataFctor(file => Log(Import(file, file), "ImportApplicationData", file));
            WizardTopologyHandlingAccess.SetImportDeviceFromXlsFctor(file => Log(Import(file, file), "ImportDeviceFromXls", file));
            WizardTopologyHandlingAccess.SetImportMdlFctor(file => Log(ImportModel(file), "ImportMdl", file));
            WizardTopologyHandlingAccess.SetImportMcdFctor(file => Log(ImportModel(file), "ImportMcd", file));
            WizardTopologyHandlingAccess.SetSetModelInitCmdFctor((models, command) =>
                Log(Note(models, "init command '" + command + "'"), "SetModelInitCmd", models, command));
            WizardTopologyHandlingAccess.SetAnalyzeModelFctor(model => Log(Note(new[] { model }, "analysed"), "AnalyzeModel", model));
            WizardTopologyHandlingAccess.SetAnalyzeAllModelFctor(() => Log(Note(Models(), "analysed"), "AnalyzeAllModel"));
            WizardTopologyHandlingAccess.SetModelFileInfoFctor(info => Log(true, "ModelFileInfo", info));
            WizardTopologyHandlingAccess.SetConnectedPlatformFctor(() => Log<IEnumerable<string[]>>(platforms, "ConnectedPlatforms"));
            WizardTopologyHandlingAccess.SetCopyInventoryFctor(mac =>
            {
                string[] platform = platforms.FirstOrDefault(p => p.Length > 3 && string.Equals(p[3], mac, StringComparison.OrdinalIgnoreCase));
                return Log(Record("hardware", platform == null ? null : "inventory of " + string.Join(" ", platform)), "CopyInventory", mac);
            });
            WizardTopologyHandlingAccess.SetCalculateHarnessFctor(() =>
            {
                bool filled = application != null && (application.Topologies.ContainsKey("device") || application.Topologies.ContainsKey("model"));
                return Log(Record("harness", filled ? "harness calculated from " + string.Join(" and ", application.Topologies.Keys) : null), "CalculateHarness");
            });
            WizardTopologyHandlingAccess.SetShowHelpFunctor((id, text) => Log("help topic " + id, "ShowHelp", id, text));
        }

        /// <summary>Records a file that exists and is not empty in the topology that its extension names.</summary>
        private Result Import(string file, object entry)
        {
            bool readable = File.Exists(file) && new FileInfo(file).Length > 0;
            return Record(readable && topologyOfExtension.TryGetValue(Path.GetExtension(file), out string topology) ? topology : null, entry);
        }

        /// <summary>Succeeds, recording the entry in the current application, where both are there.</summary>
        private Result Record(string topology, object entry)
        {
            if (topology == null || entry == null || application == null)
                return new Result();
            application.Record(topology, entry);
            return new Result { Succeeded = true };
        }

        private Pair<IResult, IEnumerable<IObjectBase>> ImportModel(string file)
        {
            var model = new Model { Name = Path.GetFileName(file) };
            IResult result = Import(file, model);
            return new Pair<IResult, IEnumerable<IObjectBase>>(result, result.Succeeded ? new[] { model } : new Model[0]);
        }

        private IEnumerable<IObjectBase> Models() =>
            application != null && application.Topologies.ContainsKey("model") ? application.Topologies["model"].OfType<Model>() : new Model[0];

        private static IResult Note(IEnumerable<IObjectBase> models, string note)
        {
            foreach (Model model in models)
                model.Notes.Add(note);
            return new Result { Succeeded = true };
        }

        private IntPtr Handle(object element)
        {
            if (element == null)
                return IntPtr.Zero;
            if (!handles.Contains(element))
                handles.Add(element);
            return new IntPtr(handles.IndexOf(element) + 1);
        }

        private Element Get(IntPtr handle) => (Element)handles[(int)handle - 1];

        private static T Log<T>(T result, string callback, params object[] args)
        {
            Console.WriteLine("Host: " + callback + "(" + string.Join(", ", args.Select(Describe)) + ") -> " + Describe(result));
            return result;
        }

        private static string Describe(object value)
        {
            if (value is IntPtr handle)
                return "#" + handle;
            if (value is Pair<IResult, IEnumerable<IObjectBase>> pair)
                return pair.First + " " + Describe(pair.Second);
            if (value is IEnumerable items && !(value is string))
                return "[" + string.Join(", ", items.Cast<object>().Select(Describe)) + "]";
            return Convert.ToString(value);
        }
    }
}
