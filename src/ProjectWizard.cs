/*
 * Collects a new project's settings through six wizard pages (project, application, device, model,
 * hardware and harness) hosted in a modal dialog, and builds the project from them. The
 * constructor creates the pages, registers them with the host under keys 1 to 6, subscribes
 * WizHostCompleted and then blocks in ShowDialog. When the host raises WizardCompleted, the
 * handler uses the current page to decide how far to go. It may add only a project, a project plus
 * an application, or a project, an application and the chosen device, model, hardware and harness
 * content. It then closes the dialog. The page controls and the message handler mH are fields, so
 * the handler can read the user's choices after the constructor has wired everything up.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using torneTec.ConfigurationDesk.ProjectApplicationWizard;
using torneTec.ProjectApplicationWizard.WizardContent;
using torneTec.ProjectApplicationWizard.WizardProjectApplicationHandling;
using torneTec.ProjectApplicationWizard.WizardTopologyHandling;

namespace torneTec.ProjectApplicationWizard{
        public class ProjectWizard{
                /// <summary>
                /// Message handler used for info messages and for opening and closing the named
                /// message contexts; it is assigned first in the constructor and used again in
                /// WizHostCompleted.
                /// </summary>
                private torneTec.Common.Foundation.BasicDataStructureInterfaces.IMessageHandling mH;

                // simulator Wizard
                private WizardHost WizHost{get; set;}

                /// <summary>
                /// The modal dialog that hosts WizHost; WizHostCompleted closes and disposes it,
                /// and the constructor's finally block disposes it as well.
                /// </summary>
                private WizardForm WizForm{get; set;}

                /// <summary>
                /// The six page controls are kept as fields because WizHostCompleted compares them
                /// against the host's current page and reads their radio buttons, names and file
                /// paths after the dialog has been used.
                /// </summary>
                private ProjectCtrl ProjectContent{get; set;}

                private ApplicationCtrl ApplicationContent{get; set;}

                private DeviceCtrl DeviceContent{get; set;}

                private ModelCtrl ModelContent{get; set;}

                private HardwareCtrl HardwareContent{get; set;}

                private HarnessCtrl HarnessContent{get; set;}

                /// <summary>
                /// All setup happens here, and the call does not return until the modal dialog has
                /// closed. The handle is passed straight to WizardForm.
                /// </summary>
                public ProjectWizard(IntPtr xDeskMainWndHandle){
                        try{
                                mH = torneTec.Common.Foundation.BasicDataStructureInterfaces.MessageHandlingFactory.GetMessageHandlingInstance("Application Manager");
                                
                                WizForm = new WizardForm(xDeskMainWndHandle);
                                WizHost = new WizardHost();
                                // The handler is subscribed before InitializeWizard and
                                // ShowDialog, so completion can be handled while the dialog is
                                // still open.
                                WizHost.WizardCompleted += new WizardHost.WizardCompletedEventHandler(this.WizHostCompleted);
                                
                                // Project
                                ProjectContent = new ProjectCtrl();
                                // Each page is docked to fill, so it takes the whole content area
                                // of the host.
                                ProjectContent.Dock = DockStyle.Fill;
                                
                                // Application
                                ApplicationContent = new ApplicationCtrl();
                                ApplicationContent.Dock = DockStyle.Fill;
                                
                                // Device
                                DeviceContent = new DeviceCtrl();
                                DeviceContent.Dock = DockStyle.Fill;
                                
                                // Model
                                ModelContent = new ModelCtrl((bool)torneTec.Common.Foundation.BasicDataStructureInterfaces.ProductEnvironment.GetGenericInformation("EnableVECU"), 
                                        WizardTopologyHandlingAccess.ModelFileInfoFctor.Invoke("MdlFileInfo"));
                                // The model page above is the only one built with arguments: an
                                // unboxed EnableVECU flag and the result of ModelFileInfoFctor.
                                // The cast throws if that flag is null or not a bool, and the
                                // catch below then handles it.
                                ModelContent.Dock = DockStyle.Fill;

                                // Hardware
                                HardwareContent = new HardwareCtrl();
                                HardwareContent.Dock = DockStyle.Fill;
                                
                                // Harness
                                HarnessContent = new HarnessCtrl();
                                HarnessContent.Dock = DockStyle.Fill;

                                // The keys 1 to 6 set the page order as the user steps through the
                                // wizard; the handler later branches on which of these contents is
                                // current.
                                WizHost.WizardPages.Add(1, ProjectContent);
                                WizHost.WizardPages.Add(2, ApplicationContent);
                                WizHost.WizardPages.Add(3, DeviceContent);
                                WizHost.WizardPages.Add(4, ModelContent);
                                WizHost.WizardPages.Add(5, HardwareContent);
                                WizHost.WizardPages.Add(6, HarnessContent);
                                
                                WizHost.Dock = DockStyle.Fill;
                                WizForm.Controls.Add(WizHost);
                                WizForm.Gripper.TabIndex = 30;
                                // Initialization runs after all pages are added and the host is
                                // placed in the form, and before the dialog is shown.
                                WizHost.InitializeWizard();
                                // Blocks until the form closes; WizHostCompleted closes it itself.
                                WizForm.ShowDialog();
                        }
                        catch (Exception ee){
                                // Exceptions thrown during setup are reported as an info message
                                // carrying the exception text and are not rethrown, so the
                                // constructor still returns.
                                mH.Info("ProjectWizardInitFailed", 
                                        new torneTec.Common.Foundation.FundamentalTypes.Pair<string, object>("message", ee.Message) );
                        }
                        finally{
                                // Also when the dialog was closed without Finish, or setup failed.
                                if (WizForm != null){
                                        // Runs on every exit path, including a failed setup,
                                        // because WizForm is null only if its own construction
                                        // failed.
                                        WizForm.Dispose();
                                }
                        }
                }

                /// <summary>
                /// Builds the project from the wizard state, in one of three branches picked by the
                /// current page. On the project page it only adds a project. On the application
                /// page it adds a project and an application and then saves. On any other page it
                /// also applies the device, model, hardware and harness choices, then saves once at
                /// the end.
                /// </summary>
                private void WizHostCompleted(){
                        // The active form's handle is wrapped and passed as the ParentWindow
                        // argument of the context opened below.
                        var win32Window = new Win32WindowImpl(Form.ActiveForm.Handle);
                        torneTec.Common.Foundation.FundamentalTypes.Pair<string, object>[] contextInfo =            
                                        new[] { new torneTec.Common.Foundation.FundamentalTypes.Pair<string, object>("ParentWindow", win32Window) };

                        // A wait cursor is shown for the whole build and is reset to the default
                        // at the end of the method.
                        Cursor.Current = Cursors.WaitCursor;
                        // This context is popped near the end of the method with the same name.
                        mH.CreateContext("ProjectWizardStarted", contextInfo);
                        
                        // The content of the page that is current when completion fires decides
                        // which branch runs.
                        Control CurrentPage = WizHost.WizardPages.CurrentPage.Content;

                        // topProject stays zero in the project-only branch, which never assigns
                        // it.
                        IntPtr topProject = IntPtr.Zero;
                        // Project-only branch: the project is added under the selected root, and
                        // this branch makes no save call.
                        if (CurrentPage == ProjectContent){
                                IntPtr ProjectRoot = ProjectApplicationHandlingAccess.GetActiveProjectRootFctor();
                                // Case-insensitive comparison: an active root "D:\Proj" and a
                                // chosen "d:\proj" count as equal, and nothing is switched. When
                                // they differ, the root is looked up by the chosen directory and
                                // activated if found. If it is not found, ProjectRoot is zero and
                                // that zero is what AddNewProjectFctor receives.
                                if (String.Compare(ProjectApplicationHandlingAccess.GetPathNameFctor(ProjectRoot), ProjectContent.ProjectRootDir, true) != 0)
                                {
                                        ProjectRoot = ProjectApplicationHandlingAccess.GetProjectRootByNameFctor(ProjectContent.ProjectRootDir);
                                        if (ProjectRoot != IntPtr.Zero){
                                                ProjectApplicationHandlingAccess.ActivateProjectRootFctor(ProjectRoot);
                                        }
                                }

                                // The returned project handle is not kept here.
                                ProjectApplicationHandlingAccess.AddNewProjectFctor(ProjectRoot, ProjectContent.ProjectName);
                        }
                        else if (CurrentPage == ApplicationContent){
                                // Application branch: it uses the same root selection as above,
                                // adds the project, creates the application in it and then saves
                                // it.
                                IntPtr ProjectRoot = ProjectApplicationHandlingAccess.GetActiveProjectRootFctor();
                                if (String.Compare(ProjectApplicationHandlingAccess.GetPathNameFctor(ProjectRoot), ProjectContent.ProjectRootDir, true) != 0)
                                {
                                        ProjectRoot = ProjectApplicationHandlingAccess.GetProjectRootByNameFctor(ProjectContent.ProjectRootDir);
                                        if (ProjectRoot != IntPtr.Zero){
                                                ProjectApplicationHandlingAccess.ActivateProjectRootFctor(ProjectRoot);
                                        }
                                }

                                topProject = ProjectApplicationHandlingAccess.AddNewProjectFctor(ProjectRoot, ProjectContent.ProjectName);
                                ProjectApplicationHandlingAccess.CreateApplicationFctor(topProject, ApplicationContent.ApplicationName, false);
                                // The save uses the handle returned by AddNewProjectFctor.
                                ProjectApplicationHandlingAccess.SaveProjectFctor(topProject);
                        }
                        else {
                                // Reached for any current page other than the project and
                                // application pages; it repeats the root selection before adding
                                // content.
                                IntPtr ProjectRoot = ProjectApplicationHandlingAccess.GetActiveProjectRootFctor();
                                if (String.Compare(ProjectApplicationHandlingAccess.GetPathNameFctor(ProjectRoot), ProjectContent.ProjectRootDir, true) != 0)
                                {
                                        ProjectRoot = ProjectApplicationHandlingAccess.GetProjectRootByNameFctor(ProjectContent.ProjectRootDir);
                                        if (ProjectRoot != IntPtr.Zero){
                                                ProjectApplicationHandlingAccess.ActivateProjectRootFctor(ProjectRoot);
                                        }
                                }

                                topProject = ProjectApplicationHandlingAccess.AddNewProjectFctor(ProjectRoot, ProjectContent.ProjectName);
                                // The project is not saved here; the only save in this branch
                                // comes after all topology steps have run.
                                ProjectApplicationHandlingAccess.CreateApplicationFctor(topProject, ApplicationContent.ApplicationName, false);
                                
                                
                                //#####################################################################################################
                                //                                      Device Content
                                //#####################################################################################################
                                if (DeviceContent.radioBtnEmptyTop.Checked){
                                        // nothing to do, standard initialization of the top level project contains an empty device topology

                                }
                                // Each device option is tested with its own if, in the order
                                // shown. The result of this import is not checked.
                                if (DeviceContent.radioBtnImport.Checked){
                                        WizardTopologyHandlingAccess.ImportApplicationDataFctor(DeviceContent.DtfxFilePath);
                                }
                                if (DeviceContent.radioBtnImportXls.Checked){
                                        // The spreadsheet import reports a failure with the file
                                        // path and goes on with the model, hardware and harness
                                        // steps.
                                        TorneTec.Hbc.Data.IResult res = WizardTopologyHandlingAccess.ImportDeviceFromXlsFctor(DeviceContent.XlsFilePath);
                                        if (!res.Succeeded){
                                                mH.Info("DeviceTopologyFileImportFailed", 
                                                        new torneTec.Common.Foundation.FundamentalTypes.Pair<string, object>("file", DeviceContent.XlsFilePath) );
                                        }
                                }
            
            
                                //#####################################################################################################
                                //                                      Model content
                                //#####################################################################################################
                                if (ModelContent.radioBtnEmptyTop.Checked){
                                        // nothing to do, standard initialization of the top level project contains an empty model topology

                                }
                                // The returned pair holds the result in First and the imported
                                // models in Second. Only on success is the init command applied to
                                // those models, and a failure here sends no message.
                                if (ModelContent.radioBtnMdl.Checked){
                                                var mdlImport = WizardTopologyHandlingAccess.ImportMdlFctor(ModelContent.MdlSlxFilePath);
                                                if (mdlImport.First.Succeeded){
                                                        WizardTopologyHandlingAccess.SetModelInitCmdFctor(mdlImport.Second, ModelContent.ModelInitCmd);
                                                        if (ModelContent.AnalyzeModel){
                                                                // Each imported model is analyzed on its own within
                                                                // a context named after the models. The finally
                                                                // block pops that context even if an analysis
                                                                // throws.
                                                                mH.CreateContext("AnalyzeModelTopology6", 
                                                                        torneTec.Common.Foundation.BasicDataStructureInterfaces.MessageHandlingHelper.Arg(mH, "Models", mdlImport.Second));
                                                                try{
                                                                        foreach (TorneTec.Hbc.Data.IObjectBase model in mdlImport.Second){
                                                                                WizardTopologyHandlingAccess.AnalyzeModelFctor(model);
                                                                        }
                                                                }
                                                                finally{mH.PopContext("AnalyzeModelTopology6");}
                                                        }
                                                }
                                }
                                // MCD import applies the init command like the MDL path, but when
                                // analysis is requested it analyzes all models instead of only the
                                // imported ones, and a failed import is reported with the file
                                // path.
                                if (ModelContent.radioBtnMcd.Checked){
                                                var mcdImport = WizardTopologyHandlingAccess.ImportMcdFctor(ModelContent.McdFilePath);
                                                if (mcdImport.First.Succeeded){
                                                        WizardTopologyHandlingAccess.SetModelInitCmdFctor(mcdImport.Second, ModelContent.ModelInitCmd);
                                                        if (ModelContent.AnalyzeModel)
                                                        {
                                                                WizardTopologyHandlingAccess.AnalyzeAllModelFctor();
                                                        }
                                                }
                                                else{
                                                        mH.Info("ModelTopologyImportFailed", 
                                                                new torneTec.Common.Foundation.FundamentalTypes.Pair<string, object>("file", ModelContent.McdFilePath) );
                                                }
                                }
                                if (ModelContent.radioBtnMtf.Checked){
                                        // This file goes through the generic application-data
                                        // import. Analysis runs only when the import succeeded and
                                        // analysis was requested, and no init command is set.
                                        TorneTec.Hbc.Data.IResult retValue = WizardTopologyHandlingAccess.ImportApplicationDataFctor(ModelContent.MtfFilePath);
                                        if (retValue.Succeeded && ModelContent.AnalyzeModel)
                                        {       
                                                WizardTopologyHandlingAccess.AnalyzeAllModelFctor();
                                        }                       
                                }
                                if (ModelContent.radioBtnVECU.Checked){
                                        // The VECU file goes through the MDL import. Its result is
                                        // ignored, and no init command or analysis follows.
                                        WizardTopologyHandlingAccess.ImportMdlFctor(ModelContent.VECUFilePath);
                                }


                                //#####################################################################################################
                                //                                      Hardware content
                                //#####################################################################################################
                                if (HardwareContent.radioBtnEmpty.Checked){
                                        // nothing to do, standard initialization of the top level project contains an empty hardware topology
                                }
                                // Scanning copies the inventory of the platform chosen by its MAC
                                // value; a failure is reported with no arguments and the build
                                // goes on.
                                if (HardwareContent.radioBtnScan.Checked)
                                {
                                        var result = WizardTopologyHandlingAccess.CopyInventoryFctor(HardwareContent.ChosenPlatformMAC);
                                        if (!result.Succeeded)
                                        {
                                                mH.Info("HardwareTopologyCopyInventoryFailed", new torneTec.Common.Foundation.FundamentalTypes.Pair<string, object>[] { });
                                        }
                                }
                                if (HardwareContent.radioBtnImport.Checked)
                                {
                                        // The hardware file import result is not checked.
                                        WizardTopologyHandlingAccess.ImportApplicationDataFctor(HardwareContent.FilePath);
                                }
                                
                                //#####################################################################################################
                                //                                      Harness content
                                //#####################################################################################################
                                if (HarnessContent.radioBtnEmpty.Checked){
                                        // nothing to do, standard initialization of the top level project contains an empty connection topology
                                }
                                // Harness generation takes no file argument and runs after the
                                // device, model and hardware steps.
                                if (HarnessContent.radioBtnGenerate.Checked){
                                        TorneTec.Hbc.Data.IResult res = WizardTopologyHandlingAccess.CalculateHarnessFctor();
                                        if (!res.Succeeded){
                                                mH.Info("HarnessTopologyCalculateHarnessFailed", new torneTec.Common.Foundation.FundamentalTypes.Pair<string, object>[] { });
                                        }
                                }
                                if (HarnessContent.radioBtnImport.Checked){
                                        // The harness file import result is not checked.
                                        WizardTopologyHandlingAccess.ImportApplicationDataFctor(HarnessContent.FilePath);
                                }

                                // A single save covers everything added above; failed steps only
                                // produced info messages, so the save still runs.
                                ProjectApplicationHandlingAccess.SaveProjectFctor(topProject);
                        }
            
                        // closing the message context and close the form is always done
                        mH.PopContext("ProjectWizardStarted", new torneTec.Common.Foundation.FundamentalTypes.Pair<string, object>[] { });
                        // Closing the form here ends the ShowDialog call that is blocking the
                        // constructor.
                        WizForm.Close();
                        WizForm.Dispose();
                        // Restores the cursor set to a wait cursor at the start of the handler.
                        Cursor.Current = Cursors.Default;
                }
        }
}
