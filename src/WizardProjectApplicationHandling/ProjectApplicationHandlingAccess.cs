using System;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.ProjectApplicationWizard.WizardProjectApplicationHandling
{
    /// <summary>
    /// Class with static access to function delegates set from outside
    /// </summary>
    public class ProjectApplicationHandlingAccess
    {

        public static Functor<int> ProjectRootCountFctor { get; set; }

        /// <summary>
        /// Handles are passed as IntPtr and are only handed back to other host delegates here. This
        /// class never reads or frees them.
        /// </summary>
        public static Functor<int, IntPtr> GetProjectRootByIndexFctor { get; set; }

        public static Functor<string, IntPtr> GetProjectRootByNameFctor { get; set; }

        public static Functor<IntPtr, string> GetPathNameFctor { get; set; }

        public static Functor<string, bool> ContainsProjectRootFctor { get; set; }

        public static VoidFunctor<IntPtr> ActivateProjectRootFctor { get; set; }

        public static Functor<IntPtr> GetActiveProjectRootFctor { get; set; }

        public static Functor<IntPtr> GetActiveProjectFctor { get; set; }

        public static Functor<IntPtr, string, IntPtr> AddNewProjectFctor { get; set; }

        /// <summary>
        /// Takes a project handle, a name and a flag and returns the handle of the new application.
        /// The meaning of the flag is set by the host.
        /// </summary>
        public static Functor<IntPtr, string, bool, IntPtr> CreateApplicationFctor { get; set; }

        public static VoidFunctor<IntPtr> SaveProjectFctor { get; set; }

        public static Functor<IntPtr, string, bool> ContainsProjectFctor { get; set; }

        public static Functor<IntPtr, string, bool> ContainsApplicationFctor { get; set; }

        /// <summary>
        /// Sets the function delegate for receiving whether a ApplicationElement is contained
        /// </summary>
        public static void SetContainsApplicationFctor(Functor<IntPtr, string, bool> f)
        {
            ContainsApplicationFctor = f;
        }

        /// <summary>
        /// Sets the function delegate for receiving wheter a Project is contained
        /// </summary>
        public static void SetContainsProjectFctor(Functor<IntPtr, string, bool> f)
        {
            ContainsProjectFctor = f;
        }

        /// <summary>
        /// Sets the function delegate for saving a project
        /// </summary>
        public static void SetSaveProjectFctor(VoidFunctor<IntPtr> f)
        {
            SaveProjectFctor = f;
        }

        /// <summary>
        /// Sets the function delegate for creating an application
        /// </summary>
        public static void SetCreateApplicationFctor(Functor<IntPtr, string, bool, IntPtr> f)
        {
            CreateApplicationFctor = f;
        }

        /// <summary>
        /// Sets the function delegate for receiving the active Project
        /// </summary>
        public static void SetGetActiveProjectFctor(Functor<IntPtr> f)
        {
            GetActiveProjectFctor = f;
        }

        /// <summary>
        /// Sets the function delegate for receiving the active Project (only project root)
        /// </summary>
        public static void SetGetActiveProjectRootFctor(Functor<IntPtr> f)
        {
            GetActiveProjectRootFctor = f;
        }

        /// <summary>
        /// Each setter simply replaces the current delegate. Passing null removes the registration,
        /// and setting the same delegate twice has no extra effect.
        /// </summary>
        public static void SetAddNewProjectFctor(Functor<IntPtr, string, IntPtr> f)
        {
            AddNewProjectFctor = f;
        }

        public static void SetGetProjectRootByName(Functor<string, IntPtr> f)
        {
            GetProjectRootByNameFctor = f;
        }

        public static void SetActivateProjectRootFctor(VoidFunctor<IntPtr> f)
        {
            ActivateProjectRootFctor = f;
        }

        public static void SetGetProjectRootByIndexFctor(Functor<int, IntPtr> f)
        {
            GetProjectRootByIndexFctor = f;
        }

        public static void SetProjectRootCountFctor(Functor<int> f)
        {
            ProjectRootCountFctor = f;
        }

        public static void SetGetPathNameFctor(Functor<IntPtr, string> f)
        {
            GetPathNameFctor = f;
        }

        public static void SetContainsProjectRootFctor(Functor<string, bool> f)
        {
            ContainsProjectRootFctor = f;
        }


    }
}
