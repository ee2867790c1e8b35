/*
 * A static registry of callbacks that wizard code calls without knowing their implementations.
 * Each functor is a settable static property with a matching Set method that assigns that same
 * property, so the host registers an implementation once and any caller reaches it through this
 * class. Every property stays null until set, and a later Set replaces the earlier functor for the
 * whole process, since the storage is static.
 */
using System.Collections.Generic;
using TorneTec.Hbc.Data;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.ProjectApplicationWizard.WizardTopologyHandling
{
	/// <summary>
	/// Class, which provides fuctions to load, analyze an topology file and set the analyzed
	/// information initially.
	/// Used by wizard for application import. 
	/// </summary>
	public class WizardTopologyHandlingAccess
   {
      #region ImportApplicationDataFctor
      /// <summary>
      /// Takes a string and returns an IResult; ImportDeviceFromXlsFctor and CopyInventoryFctor
      /// have the same shape.
      /// </summary>
      public static Functor<string, IResult> ImportApplicationDataFctor { get; set; }

      /// <summary>
      /// Each Set method is a plain assignment, so passing null clears the registration.
      /// </summary>
      public static void SetImportApplicationDataFctor(Functor<string, IResult> f)
      {
         ImportApplicationDataFctor = f;
      }
      #endregion

      #region ImportDeviceFromXlsFctor
      public static Functor<string, IResult> ImportDeviceFromXlsFctor { get; set; }

      public static void SetImportDeviceFromXlsFctor(Functor<string, IResult> f)
      {
         ImportDeviceFromXlsFctor = f;
      }
      #endregion

      #region ImportMdlFctor
      /// <summary>
      /// Returns an IResult and a sequence of objects together as a Pair, so one call yields both
      /// the outcome and the objects; ImportMcdFctor has the same shape.
      /// </summary>
      public static Functor<string, Pair<IResult, IEnumerable<IObjectBase>>>
         ImportMdlFctor { get; set; }
      public static void SetImportMdlFctor(Functor<string, Pair<IResult, IEnumerable<IObjectBase>>> f)
      {
         ImportMdlFctor = f;
      }
      #endregion ImportMdlFctor

      #region ImportMcdFctor
      public static Functor<string, Pair<IResult, IEnumerable<IObjectBase>>> ImportMcdFctor { get; set; }

      public static void SetImportMcdFctor(Functor<string, Pair<IResult, IEnumerable<IObjectBase>>> f)
      {
         ImportMcdFctor = f;
      }
      #endregion ImportMcdFctor

      #region AnalyzeModelFctor
      /// <summary>
      /// Takes a single object and returns an IResult, whereas AnalyzeAllModelFctor takes no
      /// argument.
      /// </summary>
      public static Functor<IObjectBase, IResult> AnalyzeModelFctor { get; set; }

      public static void SetAnalyzeModelFctor(Functor<IObjectBase, IResult> f)
      {
         AnalyzeModelFctor = f;
      }
      #endregion

      #region AnalyzeAllModelFctor
      public static Functor<IResult> AnalyzeAllModelFctor { get; set; }

      public static void SetAnalyzeAllModelFctor(Functor<IResult> f)
      {
         AnalyzeAllModelFctor = f;
      }
      #endregion

      #region SetModelInitCmdFctor
      /// <summary>
      /// Set the analyzed values from simulation or excel file as initial value to setModelInit command
      /// </summary>
      public static Functor<IEnumerable<IObjectBase>, string, IResult> SetModelInitCmdFctor { get; set; }

      /// <summary>
      /// Takes a sequence of objects together with a string and returns an IResult.
      /// </summary>
      public static void SetSetModelInitCmdFctor(Functor<IEnumerable<IObjectBase>, string, IResult> f)
      {
         SetModelInitCmdFctor = f;
      }
      #endregion SetModelInitCmdFctor
      #region ModelFileInfoFctor
      /// <summary>
      /// Checks if the MCD file has changed since the last import
      /// </summary>
      /// <returns>True if MCD file changed.</returns>
      public static Functor<string, bool> ModelFileInfoFctor { get; set; }

      public static void SetModelFileInfoFctor(Functor<string, bool> f)
      {
         ModelFileInfoFctor = f;
      }
      #endregion

      #region ConnectedPlatformsFctor
      /// <summary>
      /// Get implicit connected platform ids (for associated logical-to-physical mapping table)
      /// </summary>
      public static Functor<IEnumerable<string[]>> ConnectedPlatformsFctor { get; set; }

      /// <summary>
      /// The Set method's name is singular, but it assigns ConnectedPlatformsFctor, whose result is
      /// a sequence of string arrays.
      /// </summary>
      public static void SetConnectedPlatformFctor(Functor<IEnumerable<string[]>> f)
      {
         ConnectedPlatformsFctor = f;
      }
      #endregion ConnectedPlatformsFctor
      #region CopyInventoryFctor
      public static Functor<string, IResult> CopyInventoryFctor { get; set; }

      public static void SetCopyInventoryFctor(Functor<string, IResult> f)
      {
         CopyInventoryFctor = f;
      }
      #endregion CopyInventoryFctor
      #region CalculateHarnessFctor
      /// <summary>
      /// Takes no input and returns only an IResult.
      /// </summary>
      public static Functor<IResult> CalculateHarnessFctor { get; set; }

      public static void SetCalculateHarnessFctor(Functor<IResult> f)
      {
         CalculateHarnessFctor = f;
      }
      #endregion CalculateHarnessFctor
      #region ShowHelpFunctor
      /// <summary>
      /// Has the same signature as the callback that IWizardPage.Help receives, so this functor can
      /// be passed straight to a page's Help.
      /// </summary>
      public static VoidFunctor<int, string> ShowHelpFunctor { get; set; }

      public static void SetShowHelpFunctor(VoidFunctor<int, string> f)
      {
         ShowHelpFunctor = f;
      }
      #endregion ShowHelpFunctor
   }
}
