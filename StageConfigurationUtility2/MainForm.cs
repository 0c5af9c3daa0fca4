/*
 * Runs the main window of the stage configuration tool. Load starts the ScanPack library, builds
 * the transform, per-axis config and coordination models with their controls, and leaves the
 * options disabled until the discovery control reports a locked scanner. Locking stores the handle
 * and scanner info, points XmlConfigHelper at that scanner's data folder, prunes old backups and
 * loads every model from XML; unlocking zeroes the handle and disables the options again. The File
 * menu backs up, restores, clears or pushes the XML files to the controller. A non-zero
 * ScannerHandle is the shared condition most actions test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Ookii.Dialogs.WinForms;

using StageHelperClasses;

using ScanPackHelper;

using StageModels;

using ViewModels;

using StageConfigControl;

using StageTransformControl;

using StageScannerCoordinationControl;

using BelneDex;
using System.Reflection;
using StageConfigurationUtility2.Resources.ResourcesNonForms;

namespace StageConfigurationUtility2
{
    /// <summary>
    /// Summary description for MainForm
    /// </summary>
    public partial class MainForm : Form
    {
        // Provides quick backup folder recognition
        private static string stageConfigBackupPrefix = "Backup via StageConfig";

        /// <summary>
        /// Set once by the constructor and only read afterwards; it has a private setter, so no
        /// outside code can change it.
        /// </summary>
        public bool IsRunningWithoutSalesLimitations
        {
            get; private set;
        }

        /// <summary>
        /// Zero means no scanner is locked. Closing, the basic test event and the wizard button all
        /// test this value before touching the scanner.
        /// </summary>
        public uint ScannerHandle { get; private set; } = 0;

        /// <summary>
        /// Raw name from the discovery control. It is copied into every model by
        /// CreateScannerConfigurationFromXmlFiles and used to choose the scanner's data folder.
        /// </summary>
        public string ScannerNameSelected { get; private set; } = string.Empty;

        /// <summary>
        /// Display form of the selected name, passed through
        /// TranslateControllerNameToEmulatorIfControllerIsRunningLocally; empty while no scanner is
        /// locked.
        /// </summary>
        public string ScannerNameSelectedTranslated { get; private set; } = string.Empty;

        /// <summary>
        /// Title captured in Load after the decorator is appended; SetWindowTitle always rebuilds
        /// the caption from this value, so the " - name" suffixes never pile up.
        /// </summary>
        private string originalMainFormTitle;

        /// <summary>
        /// Built once in the constructor and reused on every Advanced Settings click, so its state
        /// carries over between showings.
        /// </summary>
        private AdvancedForm advanced_form;

        /// <summary>
        /// Set before the library call in Load, so a failed initialisation is not retried if Load
        /// runs again.
        /// </summary>
        bool LaserLibHasBeenInitialized = false;

        /// <summary>
        /// Filled from the lock event. UpdateScannerConfigurationFolderOnLinux reads its
        /// m_LaserPathHome as the controller-side folder, so it is only meaningful after a lock.
        /// </summary>
        ScanPackLib.SyncDomainInformation ScannerInfo;

        /// <summary>
        /// Created in Load; GetRestoreFromFolderPath depends on it, so that method must not run
        /// before Load.
        /// </summary>
        VistaFolderBrowserDialog myDlg;


        /// <summary>
        /// The three linear axis models share the transform view model; R gets none.
        /// GetStageConfigModel maps stage types onto these four fields.
        /// </summary>
        public StageConfigModel stageConfigModelA = null;
        public StageConfigModel stageConfigModelB = null;
        public StageConfigModel stageConfigModelC = null;
        public StageConfigModel stageConfigModelR = null;

        /// <summary>
        /// Created on every Load from the transform model and appended last to lstModels, so it
        /// loads its XML after all stage models.
        /// </summary>
        public StageScannerCoordinationModel stageScannerCoordinationModel = null;

        public StageTransformModel stageTransformModel = null;

        /// <summary>
        /// Each control is bound to the model with the same letter in Load and refreshed by the
        /// Create/Update configuration methods.
        /// </summary>
        public StageConfigCtrl _stageConfigCtrlA;
        public StageConfigCtrl _stageConfigCtrlB;
        public StageConfigCtrl _stageConfigCtrlC;
        public StageConfigCtrl _stageConfigCtrlR;

        public StageScannerCoordinationCtrl _stageScannerCoordinationCtrl;
        public StageTransformCtrl _stageTransformCtrl;

        /// <summary>
        /// Hosted in panelBasicTests; its Scanner value mirrors ScannerHandle and is zeroed on
        /// unlock.
        /// </summary>
        public TestsCtrl _stageBasicTestsCtrl;

        /// <summary>
        /// Hosted in panelStatusMonitor; its scannerHandle is assigned only after the models have
        /// been reloaded on lock.
        /// </summary>
        public StatusMonitorCtrl _statusMonitorCtrl;

        /// <summary>
        /// Order of insertion is the order models load their XML and have their dirty flags
        /// cleared: transform, A, B, C, R, then coordination.
        /// </summary>
        public List<ModelBase> lstModels = new List<ModelBase>();

        //==============

        public MainForm(bool isRunningWithoutSalesLimitations)
        {
            // Assigned before InitializeComponent so the value is in place before any
            // designer-created control is built.
            IsRunningWithoutSalesLimitations = isRunningWithoutSalesLimitations;

            // Must run before ViewModelBase.SetControl and before AdvancedForm is built, since
            // both work with this form's controls.
            InitializeComponent();

            // Store a reference to this instance's form, so that the ViewModels can them
            // know which thread to invoke that which talks to the controls
            ViewModelBase.SetControl(this);

            // Install command handlers
            this.Load += MainForm_Load;

            // Everything else is deferred to Load; the constructor only wires events and builds
            // the advanced settings form.
            this.FormClosing += MainForm_FormClosing;
            
            // Passing this lets the advanced form reach the public models and helpers of this
            // form.
            advanced_form = new AdvancedForm(this);
        }

        /// <summary>
        /// Runs only when a scanner is locked. The three ScanPack calls run in order (turn off
        /// stage, close sync domain, close library); a failing code is logged and the next call is
        /// still made, while any exception abandons the rest silently.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            var reason = e.CloseReason;
            if (ScannerHandle != 0)
            {
                try
                {
                    // The second argument is passed to the library unchanged.
                    SPK_RC result = (SPK_RC)ScanPackLib.spk_turn_off_stage(ScannerHandle, 7);
                    if (result != SPK_RC.SUCCESS)
                    {
                        LogManager.LogMsg(ScanPackFailedMessage(result), EventsMsgType.Fatal);
                    }

                    // The sync domain is closed after the stage is turned off, because the stage
                    // call uses the same handle.
                    result = (SPK_RC)ScanPackLib.spk_close_sync_domain(ScannerHandle);
                    if (result != SPK_RC.SUCCESS)
                    {
                        LogManager.LogMsg(ScanPackFailedMessage(result), EventsMsgType.Fatal);
                    }

                    // Closing the library comes last, after everything that used the handle.
                    result = (SPK_RC)ScanPackLib.spk_close();
                    if (result != SPK_RC.SUCCESS)
                    {
                        LogManager.LogMsg(ScanPackFailedMessage(result), EventsMsgType.Fatal);
                    }
                }
                catch { } // shutting down - don't cause issues    
            }
        }

        /// <summary>
        /// Reads the first AssemblyVersionDecorator attribute on the running assembly. It returns
        /// an empty string when there is no attribute, when it is not of that type, or when its
        /// Name is null or empty; otherwise it returns the Name.
        /// </summary>
        string AlphaBetaDecorator
        {
            get
            {
                string AlphaBetaDecorator = string.Empty;
                // The false argument stops inherited attributes from being included.
                object[] aAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyVersionDecorator), false);

                if(aAttributes.Length > 0)
                {
                    AssemblyVersionDecorator aInfo = aAttributes[0] as AssemblyVersionDecorator;
                    if(!string.IsNullOrEmpty(aInfo?.Name))
                    {
                        AlphaBetaDecorator = aInfo.Name;
                    }
                }

                return AlphaBetaDecorator;
            }
        }

        /// <summary>
        /// Builds the whole working state in a fixed order: title, log target, folder dialog,
        /// library, discovery events, models, controls, menu handlers, then disabled options. An
        /// early return after a library failure leaves all the model and control fields null.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs ee)
        {
            // The literal and the decorator are appended to the designer title before it is saved,
            // so every later title keeps them.
            this.Text += "2.0.0.28371" + AlphaBetaDecorator;

            // Save this off so we can manipulate it
            originalMainFormTitle = this.Text;

            // save the LogManager RTB control
            LogManager.rtb = this.EventsLogBox;

            // Ookii's Vista-style folder picker, used only for choosing a restore source.
            myDlg = new VistaFolderBrowserDialog();

            // Starts as SUCCESS so that when the library was already set up no error is reported.
            SPK_RC retCode = SPK_RC.SUCCESS;
            try
            {
                if (!LaserLibHasBeenInitialized)
                {
                    LaserLibHasBeenInitialized = true;

                    // Only a non-SUCCESS code stops Load; the library status is logged through the
                    // log box that was set up just above.
                    retCode = (SPK_RC)ScanPackLib.InitLaserLIB();
                    if (retCode != SPK_RC.SUCCESS)
                    {
                        LogManager.LogMsg(ScanPackFailedMessage(retCode), EventsMsgType.Fatal);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception also ends Load, so menus and models are never created for this run.
                LogManager.LogMsg(string.Format("Application generated an exception: '{0}", ex), EventsMsgType.Fatal);
                return;
            }

            // (1) Start scanner discovery control
            laserDiscoveryCtrl1.IpgScannerLocked += laserDiscoveryCtrl1_IpgScannerLocked;
            // Lock and unlock drive the whole connected state; the ScanPack error event only
            // writes a warning to the log.
            laserDiscoveryCtrl1.IpgScannerUnLocked += laserDiscoveryCtrl1_IpgScannerUnLocked;
            laserDiscoveryCtrl1.ScanPackError += laserDiscoveryCtrl1_ScanPackError;

            // At startup, this will be an empty string
            // It will be set when the scanner is selected properly
            XmlConfigHelper.PathToUserXMLConfigurationFolder = string.Empty;
            // We have to wait until we get a scanner to use all of this, cause we don't know which scanner that user wants to work with!

            // (2) create the TransformModel (which also creates the its associated TransformViewModel)
            if (null == stageTransformModel)
            {
                // The transform model is created before the config models because A, B and C take
                // its view model in their constructors.
                stageTransformModel = new StageTransformModel(new ViewModelStageTransform());

                // Factors are meters per unit: 1e-6 for microns, 1e-3 for millimeters, 1 for
                // meters and 0.0254 for inches. For example, 250 microns equals 250 × 1e-6 =
                // 0.00025 m.
                var vm = stageTransformModel.ViewModelStageTransform.ViewModelRotaryTableSettings;
                vm.AddUnitsDescriptor(new UnitDescriptor(UserUnits.MICRONS,     Properties.Resources.ComboBoxOptionTextMicrons,     1e-6f));
                vm.AddUnitsDescriptor(new UnitDescriptor(UserUnits.MILLIMETERS, Properties.Resources.ComboBoxOptionTextMillimeters, 1e-3f));
                vm.AddUnitsDescriptor(new UnitDescriptor(UserUnits.METERS,      Properties.Resources.ComboBoxOptionTextMeters,      1f));
                vm.AddUnitsDescriptor(new UnitDescriptor(UserUnits.INCHES,      Properties.Resources.ComboBoxOptionTextInches,      0.0254f));

                // Added first so its XML is read before the stage models that depend on its view
                // model.
                lstModels.Add(stageTransformModel);
            }

            // (3) create the ConfigModels (which also creates the its associated ConfigViewModels)
            if (null == stageConfigModelA)
            {
                // Each null check keeps a model that already exists, so a repeated Load neither
                // duplicates it nor adds it twice to lstModels.
                stageConfigModelA = new StageConfigModel("A", StageAxisId.STAGE_A, StageType.LINEAR_X, stageTransformModel.ViewModelStageTransform);
                lstModels.Add(stageConfigModelA);
            }
            if (null == stageConfigModelB)
            {
                // B is bound to the Y linear stage type; GetStageConfigModel returns this model
                // for LINEAR_Y.
                stageConfigModelB = new StageConfigModel("B", StageAxisId.STAGE_B, StageType.LINEAR_Y, stageTransformModel.ViewModelStageTransform);
                lstModels.Add(stageConfigModelB);
            }
            if (null == stageConfigModelC)
            {
                // C is bound to the Z linear stage type; GetStageConfigModel returns this model
                // for LINEAR_Z.
                stageConfigModelC = new StageConfigModel("C", StageAxisId.STAGE_C, StageType.LINEAR_Z, stageTransformModel.ViewModelStageTransform);
                lstModels.Add(stageConfigModelC);
            }

            if (null == stageConfigModelR)
            {
                // R gets no transform view model (null) and reuses the STAGE_B axis id with the
                // ROTARY_Y type.
                stageConfigModelR = new StageConfigModel("R", StageAxisId.STAGE_B, StageType.ROTARY_Y, null);
                lstModels.Add(stageConfigModelR);
            }

            // (4) create controls and connect to models
            _stageTransformCtrl = new StageTransformCtrl(stageTransformModel);

            // Each control is built from its own model, so the models must exist first.
            _stageConfigCtrlA = new StageConfigCtrl(stageConfigModelA);
            _stageConfigCtrlB = new StageConfigCtrl(stageConfigModelB);
            _stageConfigCtrlC = new StageConfigCtrl(stageConfigModelC);
            _stageConfigCtrlR = new StageConfigCtrl(stageConfigModelR);

            // Fill docking means each control takes the whole area of whatever container it is
            // later placed in.
            _stageConfigCtrlA.Dock = DockStyle.Fill;
            _stageConfigCtrlB.Dock = DockStyle.Fill;
            _stageConfigCtrlC.Dock = DockStyle.Fill;
            _stageConfigCtrlR.Dock = DockStyle.Fill;
            _stageTransformCtrl.Dock = DockStyle.Fill;

            // Built from the transform model, with no null check, and added last to lstModels.
            stageScannerCoordinationModel = new StageScannerCoordinationModel(stageTransformModel);
            _stageScannerCoordinationCtrl = new StageScannerCoordinationCtrl(stageScannerCoordinationModel);
            lstModels.Add(stageScannerCoordinationModel);

            // Fill docking means this control takes the whole area of whatever container it is
            // later placed in.
            _stageScannerCoordinationCtrl.Dock = DockStyle.Fill;


            // (5) Instantiate extra "status" forms
            _statusMonitorCtrl = new StatusMonitorCtrl(this);
            // The status monitor receives this form, so it can read the form's public state such
            // as ScannerHandle.
            panelStatusMonitor.Controls.Add(_statusMonitorCtrl);
            _statusMonitorCtrl.Dock = DockStyle.Fill;


            // The tests control is also built with this form; its BasicTestEvent restarts the
            // status monitor through _stageBasicTestsCtrl_BasicTestEvent.
            _stageBasicTestsCtrl = new TestsCtrl(this);
            panelBasicTests.Controls.Add(_stageBasicTestsCtrl);
            _stageBasicTestsCtrl.Dock = DockStyle.Fill;
            // Subscribed after the control is built and added to its panel.
            _stageBasicTestsCtrl.BasicTestEvent += _stageBasicTestsCtrl_BasicTestEvent;

            // Install command handlers
            exitToolStripMenuItem.Click += exitToolStripMenuItem_Click;
            // The Copy-to-scanner item asks for confirmation before pushing files; the other items
            // act straight away.
            toolStripMenuItemCopyConfigurationToScanner.Click += saveConfigurationIntoControllerNonevolatileMemoryToolStripMenuItem_Click;
            toolStripMenuItemBackupConfiguration.Click += BackupConfigurationFiles_Click;
            toolStripMenuItemRestoreConfiguration.Click += RestoreConfigurationFiles_Click;
            toolStripMenuItemClearConfiguration.Click += ClearConfigurationFiles_Click;
            // All handlers are attached here in Load, after the models exist, because each one
            // uses those models or the selected scanner state.
            toolStripMenuItemAdvancedSettings.Click += AdvancedSettingsToolStripMenuItem_Click;

            // start the menu off with everything disabled
            EnableDisableOptions(false);
        }

        /// <summary>
        /// Closing the form raises FormClosing, which shuts down the scanner connection if one is
        /// locked.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Forwards to the transform view model; the float is the number of meters in one user
        /// unit, matching the UnitDescriptor factors set up in Load.
        /// </summary>
        public void SetUnits(string unitsString, float metersPerUserUnit)
        {
            stageTransformModel.ViewModelStageTransform.SetUnits(unitsString, metersPerUserUnit);
        }

        /// <summary>
        /// Walks lstModels in its stored order and marks each model clean.
        /// </summary>
        private void ClearDirtyFlags()
        {
            foreach (var model in lstModels)
            {
                model.DataDirty = false;
            }
        }

        /// <summary>
        /// Shows the advanced form without blocking, then forces meters (factor 1) and clears every
        /// dirty flag. As a result the unit switch and initialisation leave no model marked as
        /// changed.
        /// </summary>
        private void AdvancedSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            advanced_form.Initialize();

            advanced_form.Show();

            SetUnits("m", 1.0F);

            ClearDirtyFlags();
        }

        #region Configuration Backup - Restore

        /// <summary>
        /// Truncates each listed file to zero length in the current scanner's folder (File.Create
        /// also creates files that are missing), reloads, pushes and reinitialises. It is reachable
        /// only from the File menu, which is enabled only while a scanner is locked.
        /// </summary>
        private void ClearConfigurationFiles_Click(object sender, EventArgs e)
        {
            // The folder path gets a backslash appended here, because file names are concatenated
            // directly to it below.
            string path = StageHelperClasses.XmlConfigHelper.PathToUserXMLConfigurationFolder + "\\";

            // empties each configuration file
            foreach (string fileName in StageHelperClasses.XmlConfigHelper.fullConfigurationLst)
            {
                // Close releases the handle at once, so the files can be reopened by the model
                // reload below.
                File.Create(path + fileName).Close();
            }

            LogManager.LogMsg(string.Format("Configuration files have been cleared"), EventsMsgType.Info);

            // Models are reloaded from the now-empty files, which writes their defaults, and those
            // are sent to the controller before InitScanner, so the UI matches what the scanner is
            // told to reinitialise from.
            CreateScannerConfigurationFromXmlFiles();
            UpdateScannerConfigurationFolderOnLinux();

            // Stage selections from before the clear no longer match the reset configuration.
            _stageBasicTestsCtrl.ClearSelectedStages();


            LogManager.LogMsg("InitScanner", EventsMsgType.Title);

            // The return code is checked, and a failure is logged as fatal without undoing the
            // clear.
            SPK_RC result = (SPK_RC)ScanPackLib.InitScanner(ScannerHandle);
            if (result != SPK_RC.SUCCESS)
            {
                LogManager.LogMsg("InitScanner error", EventsMsgType.Fatal);
            }
        }

        /// <summary>
        /// Deletes only the top-level files of the directory; each failure is ignored, and
        /// subdirectories are left in place.
        /// </summary>
        private void ExpurgateDirectory(DirectoryInfo di)
        {
            // Delete all files in the directory
            foreach (string file in Directory.EnumerateFiles(di.FullName))
            {
                try { File.Delete(file); }
                catch (Exception doh) { }
            }
        }

        /// <summary>
        /// Deletes backup folders in the current scanner's data folder that were last written more
        /// than seven days ago. A failure on any folder is swallowed and the next one is tried.
        /// </summary>
        public void RemoveOlderBackups()
        {
            // One week ago
            DateTime now = DateTime.Now;
            // The value is a week in ticks, not seconds: 10,000,000 ticks per second × 604,800
            // seconds = 6,048,000,000,000 ticks.
            long oneWeekOfSeconds = TimeSpan.TicksPerSecond * 60 /*seconds-per-min*/ * 60 /*mins-per-hour*/ * 24 /*hours-per-day*/ * 7 /*days-per-week*/;
            // Subtracting ticks from now gives the local time exactly one week earlier.
            DateTime aWhileAgo = new DateTime(now.Ticks - oneWeekOfSeconds);

            // Search the main folder for backup directories
            foreach (string dir in Directory.EnumerateDirectories(StageHelperClasses.XmlConfigHelper.PathToUserXMLConfigurationFolder, stageConfigBackupPrefix + Definitions.Asterisk, SearchOption.TopDirectoryOnly))
            {
                // Only folders matching the backup prefix at the top level are candidates, so
                // other folders are never touched.
                DirectoryInfo di = new DirectoryInfo(dir);
                // Compare against the directory's last *Write* time
                if (di.LastWriteTime < aWhileAgo)
                {
                    // Directory.Delete is non-recursive, so a folder that still holds a
                    // subdirectory or an undeleted file throws, and the catch leaves it in place.
                    try
                    {
                        // Delete all files in the directory
                        ExpurgateDirectory(di);

                        // delete the directory
                        Directory.Delete(di.FullName);
                    }
                    catch (Exception doh)
                    {
                    }
                }

            }
        }

        /// <summary>
        /// Copies the current scanner's XML files into a new timestamped subfolder and returns that
        /// folder's path. It returns null when the folder already exists or cannot be created.
        /// </summary>
        public string BackupConfigurationFiles()
        {
            // The backup lands inside the source folder, which is why RemoveOlderBackups searches
            // there for the prefix.
            string source_path = StageHelperClasses.XmlConfigHelper.PathToUserXMLConfigurationFolder;

            // get the dated backup folder to place files into
            string destination_path = Path.Combine(source_path, stageConfigBackupPrefix + Definitions.Spacer + DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss"));

            // The timestamp has one-second resolution, so a second backup within the same second
            // collides and is refused.
            if (Directory.Exists(destination_path))
            {
                LogManager.LogMsg("The backup directory already exists: " + destination_path + " - aborting...", EventsMsgType.Fatal);
                return null;
            }

            // Creation failures are logged and returned as null, not thrown.
            try
            {
                Directory.CreateDirectory(destination_path);
            }
            catch (Exception e)
            {
                LogManager.LogMsg("Couldn't create the backup directory: " + destination_path + " Exception: " + e.Message, EventsMsgType.Fatal);
                return null;
            }

            // isRestoring false only changes the log wording to "Backed up". A copy refused inside
            // CopyConfigurationFiles is logged, but the path is still returned.
            CopyConfigurationFiles(source_path, destination_path, false);

            return destination_path;
        }

        public void BackupConfigurationFiles_Click(object sender, EventArgs e)
        {
            // The returned path is discarded here; failures are reported only through the log.
            this.BackupConfigurationFiles();
        }

        /// <summary>
        /// Asks for a source folder, then restores from it into the current scanner's folder. A
        /// cancel is silent, and choosing the same folder is logged and refused.
        /// </summary>
        private void RestoreConfigurationFiles_Click(object sender, EventArgs e)
        {
            // The restore target is always the locked scanner's data folder.
            string destination_path = StageHelperClasses.XmlConfigHelper.PathToUserXMLConfigurationFolder;

            // get folder
            bool restoreAllowed;
            // The picker gives three outcomes: an empty path with false on cancel, a path with
            // false when it equals the target, or a path with true.
            string source_path = this.GetRestoreFromFolderPath(destination_path, out restoreAllowed);

            // If we got nothing back, the user Cancel'ed, this is not an error
            if ((restoreAllowed == false) && string.IsNullOrEmpty(source_path))
                return;

            // A non-empty path with false can only mean source and destination are the same
            // folder.
            if (restoreAllowed == false)
            {
                LogManager.LogMsg("Unable to restore configuration: the source (" + source_path + ") and destination (" + destination_path + ") paths must be different.", EventsMsgType.Title);
                return;
            }

            // The copy, the push to the controller and the reload all happen in
            // RestoreConfigurationFiles.
            RestoreConfigurationFiles(source_path);
        }

        /// <summary>
        /// Order: copy into the scanner's folder, push those files to the controller, InitScanner,
        /// then reload the models and clear selected stages. The models therefore read what the
        /// controller was just given.
        /// </summary>
        public void RestoreConfigurationFiles(string source)
        {
            // The destination is taken from XmlConfigHelper, not from the caller.
            string destination = StageHelperClasses.XmlConfigHelper.PathToUserXMLConfigurationFolder;

            // copy them
            CopyConfigurationFiles(source, destination);

            // Its boolean result is ignored; a failed push is only logged, and InitScanner still
            // runs.
            UpdateScannerConfigurationFolderOnLinux();

            // tell the scanner it got a new directory
            LogManager.LogMsg("InitScanner", EventsMsgType.Title);

            // InitScanner uses the form's current handle; the outcome is logged either way and
            // nothing is rolled back.
            SPK_RC result = (SPK_RC)ScanPackLib.InitScanner(ScannerHandle);
            if (result != SPK_RC.SUCCESS)
            {
                LogManager.LogMsg("InitScanner error.", EventsMsgType.Fatal);
            }
            else
            {
                LogManager.LogMsg("Scanner Initialized.", EventsMsgType.Info);
            }

            //  refresh the xml files in the app
            CreateScannerConfigurationFromXmlFiles();

            // Stage selections from before the restore no longer match the new configuration.
            _stageBasicTestsCtrl.ClearSelectedStages();
        }


        /// <summary>
        /// Checks run in order: the source must exist, the destination must be non-empty, and the
        /// two must differ by IsFilePathsEquivalent. Any failure logs and returns without copying.
        /// isRestoring defaults to true.
        /// </summary>
        private void CopyConfigurationFiles(string source_path, string destination_path, bool isRestoring = true)
        {

            // Do some error checking
            if (!Directory.Exists(source_path))
            {
                LogManager.LogMsg("You must select a source folder!", EventsMsgType.Fatal);
                return;
            }

            if (string.IsNullOrEmpty(destination_path))
            {
                LogManager.LogMsg("You must select a destination folder!", EventsMsgType.Fatal);
                return;
            }
            
            if(IsFilePathsEquivalent(source_path, destination_path))
            {
                LogManager.LogMsg("Same Source and Destination folder! You MUST select a different destination folder!", EventsMsgType.Warning);
                return;
            }

            int nDirectoryFilesCopied = 0;
            // The final argument and the out count come from the helper. When the count copied
            // differs from the count found, the result is logged as a caution, not a failure.
            int copied = XmlConfigHelper.CopyXmlConfiguration(source_path, destination_path, out nDirectoryFilesCopied, true);

            // For example, with 5 files found and 4 copied while restoring, the warning reads
            // "Restored 4 of 5 configuration files from … to …".
            string adverb = (isRestoring) ? "Restored" : "Backed up";
            if (copied != nDirectoryFilesCopied)
            {
                LogManager.LogMsg(string.Format("{0} {1} of {2} configuration files from {3} to {4}", adverb, copied, nDirectoryFilesCopied, source_path, destination_path), EventsMsgType.Warning);
            }
            else
            {
                LogManager.LogMsg(string.Format("{0} configuration files from {1} to {2}", adverb, source_path, destination_path), EventsMsgType.Title);
            }
        }


        /// <summary>
        /// Restarts the status monitor after a basic test, but only while a scanner is locked.
        /// </summary>
        void _stageBasicTestsCtrl_BasicTestEvent(object sender, EventArgs e)
        {
            if (this.ScannerHandle != 0)
            {
                // Stopping first keeps a monitor that is already running from being started twice.
                _statusMonitorCtrl.StartStopStageStatusMonitor(false);
                _statusMonitorCtrl.StartStopStageStatusMonitor(true);
            }
        }

        /// <summary>
        /// Needs an explicit Yes. Button2 (No) is the default, so pressing Enter cancels the push.
        /// </summary>
        private void saveConfigurationIntoControllerNonevolatileMemoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ( DialogResult.Yes != MessageBox.Show(string.Format("You are about to save calibration data and configuration files for the scanner: '{0}' in the scanner's controller non-volatile memory!\rAre you sure you want to proceed?!", TranslateControllerNameToEmulatorIfControllerIsRunningLocally(ScannerNameSelected)),
                "Saving XML configuration files", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
            {
                // Any answer but Yes ends here without contacting the scanner.
                return;
            }

            // The push result is not used here; success and failure are reported through the log.
            UpdateScannerConfigurationFolderOnLinux();
        }

        /// <summary>
        /// Copies every file in the configuration list from the local folder to the controller
        /// folder in ScannerInfo, in list order. It returns false at the first failed copy, leaving
        /// earlier files on the controller, or on any exception. It returns true when all succeed.
        /// </summary>
        public bool UpdateScannerConfigurationFolderOnLinux()
        {
            bool result = false;

            try
            {
                SPK_RC retCode = SPK_RC.SUCCESS;
                
                // ScannerInfo is filled only by the lock handler, so this must run while a scanner
                // is locked.
                string controllerName = ScannerInfo.m_LaserPathHome;

                // A backslash is appended, the same folder string used by
                // ClearConfigurationFiles_Click.
                string sourceFileDir = StageHelperClasses.XmlConfigHelper.PathToUserXMLConfigurationFolder + "\\";

                UInt32 filesCopied = 0;

                // copy each XML file over
                foreach (string fileName in StageHelperClasses.XmlConfigHelper.fullConfigurationLst)
                {
                    retCode = (SPK_RC)ScanPackLib.spk_copy_file(ScannerHandle, fileName, sourceFileDir, controllerName, CopyDirection.PC_TO_HEAD);
                    if (retCode != SPK_RC.SUCCESS)
                    {
                        LogManager.LogMsg(string.Format("Error copying file: '{0}' error: {1}", fileName, ScanPackFailedMessage(retCode)), EventsMsgType.Fatal);
                        // Returning here skips the signature fetch and reports false.
                        return false;
                    }

                    LogManager.LogMsg(string.Format("File successfully transfered to scan controller: '{0}'", fileName), EventsMsgType.Info);

                    filesCopied++;
                }

                // With an empty list the loop does nothing, this success is still logged, and true
                // is returned without fetching a signature.
                LogManager.LogMsg(string.Format("Operation was successful."), EventsMsgType.Info);


                // Get new signature file, if anything changed
                if (0 < filesCopied)
                {
                    // The copy direction is reversed here: the controller's signature file is
                    // pulled back into the local scanner folder.
                    retCode = (SPK_RC)ScanPackLib.spk_copy_file(ScannerHandle, "Signature.txt", sourceFileDir, controllerName, CopyDirection.HEAD_TO_PC);
                    // A failed signature fetch is neither logged as an error nor reflected in the
                    // result.
                    if (SPK_RC.SUCCESS == retCode)
                    {
                        LogManager.LogMsg(string.Format("Retrieved new Signature file from scanner."), EventsMsgType.Info);
                    }
                }

                result = true;
            }
            catch (Exception ex)
            {
                // The exception message is logged and result stays false.
                LogManager.LogMsg(string.Format("Error transferring configuration files from PC folder to scanner's board: {0}", ex.Message), EventsMsgType.Fatal);
            }

            return result;
        }

        /// <summary>
        /// Strips at most one trailing '.'; for example, "folder." becomes "folder".
        /// </summary>
        private string RemoveAnyTerminalPeriod(string path)
        {
            return RemoveAnyTerminalCharacter(path, '.');
        }

        /// <summary>
        /// Strips at most one trailing '\'; for example, "C:\Cfg\" becomes "C:\Cfg".
        /// </summary>
        private string RemoveAnyTerminalBackslash(string path)
        {
            return RemoveAnyTerminalCharacter(path, '\\');
        }

        /// <summary>
        /// Removes one matching last character, or returns the string unchanged when it is empty or
        /// ends in anything else.
        /// </summary>
        private string RemoveAnyTerminalCharacter(string path, char characterToRemove)
        {
            int length = path.Length;

            if(0 != length && characterToRemove == path[length-1])
            {
                return path.Substring(0, length-1);
            }
            else
            {
                return path;
            }
        }

        /// <summary>
        /// The comparison works on text only, ignoring case and the kind of slash. For example,
        /// "C:\Cfg\" and "c:/cfg" are equal, but a relative path and its absolute form are not.
        /// </summary>
        private bool IsFilePathsEquivalent(string source, string dest)
        {
            // Remove trailing "." and "\"
            string copyDest = RemoveAnyTerminalPeriod(RemoveAnyTerminalBackslash(dest.Replace('/', '\\')));
            // Slashes are normalised before trimming, so a trailing '/' is also removed as a
            // backslash.
            string copySource = RemoveAnyTerminalPeriod(RemoveAnyTerminalBackslash(source.Replace('/', '\\')));

            // Ordinal, case-insensitive comparison; no file-system lookup is done.
            return (string.Compare(copyDest, copySource, StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Opens the picker at the given folder when it exists, or with no preset otherwise. It
        /// returns an empty path with isValid false on cancel. On OK it returns the chosen path,
        /// and isValid is false when that path is equivalent to the given folder.
        /// </summary>
        public string GetRestoreFromFolderPath(string baseUserConfigurationFolder, out bool isValid)
        {
            isValid = true;

            // An empty SelectedPath is used when the folder does not exist, so the dialog falls
            // back to its own start location.
            myDlg.SelectedPath = Directory.Exists(baseUserConfigurationFolder) ? baseUserConfigurationFolder : string.Empty;
            // myDlg is created in Load, so this must not be called before the form has loaded.
            if (myDlg.ShowDialog() == DialogResult.OK)
            {
                // Check for same files - the Windows dialogs aren't preforming this check when selecting files, but when selecting folders - Windows is okay
                if (IsFilePathsEquivalent(baseUserConfigurationFolder, myDlg.SelectedPath))
                {
                    isValid = false;
                }
                // The path is returned even when it is invalid, so the caller can name it in the
                // log.
                return myDlg.SelectedPath;
            }

            // The empty path together with false is how the caller tells a cancel from a
            // same-folder choice.
            isValid = false;
            return string.Empty;
        }

        #endregion

        /// <summary>
        /// Gives every model the current handle and scanner name, has each read its XML in
        /// lstModels order, then refreshes and shows each control. Any exception stops the rest and
        /// is logged.
        /// </summary>
        public void CreateScannerConfigurationFromXmlFiles()
        {
            try
            {
                // Iterate through the ordered list, first update the data, then refresh the UI
                foreach (var model in lstModels)
                {
                    // The handle and name are copied before XmlFileToModelData, so each model
                    // reads with the scanner that was just locked.
                    model.sdh = this.ScannerHandle;
                    model.scannerName = this.ScannerNameSelected;
                    model.XmlFileToModelData();
                }

                // Controls are refreshed only after all models have loaded, so a control that
                // reads another model sees its new data.
                _stageTransformCtrl.RefreshTransform();
                _stageTransformCtrl.Show();

                _stageConfigCtrlA.RefreshConfig();
                _stageConfigCtrlA.Show();

                _stageConfigCtrlB.RefreshConfig();
                _stageConfigCtrlB.Show();

                _stageConfigCtrlC.RefreshConfig();
                _stageConfigCtrlC.Show();

                _stageConfigCtrlR.RefreshConfig();
                _stageConfigCtrlR.Show();
                // The coordination control is refreshed last, matching its model's last place in
                // lstModels.
                _stageScannerCoordinationCtrl.RefreshCoordination();
                _stageScannerCoordinationCtrl.Show();
            }
            catch (Exception ex)
            {
                LogManager.LogMsg(string.Format("Error creating scanner configuration: '{0}'", ex.Message), EventsMsgType.Info);
            }
        }

        /// <summary>
        /// This is the same as the create path, but it keeps each model's existing handle and name.
        /// </summary>
        public void UpdateScannerConfigurationFromXmlFiles()
        {
            try
            {
                // Iterate through the ordered list, first update the data, then refresh the UI
                foreach (var model in lstModels)
                {
                    // Each model keeps the handle and name it already has, so this assumes
                    // CreateScannerConfigurationFromXmlFiles has run at least once.
                    model.XmlFileToModelData();
                }

                // Controls are refreshed in the same order as in the create path, after every
                // model has loaded.
                _stageTransformCtrl.RefreshTransform();
                _stageTransformCtrl.Show();

                _stageConfigCtrlA.RefreshConfig();
                _stageConfigCtrlA.Show();

                _stageConfigCtrlB.RefreshConfig();
                _stageConfigCtrlB.Show();

                _stageConfigCtrlC.RefreshConfig();
                _stageConfigCtrlC.Show();

                _stageConfigCtrlR.RefreshConfig();
                _stageConfigCtrlR.Show();
                _stageScannerCoordinationCtrl.RefreshCoordination();
                _stageScannerCoordinationCtrl.Show();
            }
            catch (Exception ex)
            {
                LogManager.LogMsg(string.Format("Error updating scanner configuration: '{0}'", ex.Message), EventsMsgType.Fatal);
            }
        }

        /// <summary>
        /// Only events carrying IpgScannerScanPackErrorEventArgs are logged; the error code is
        /// shown as the SPK_RC name.
        /// </summary>
        private void laserDiscoveryCtrl1_ScanPackError(object sender, EventArgs e)
        {
            IpgScannerScanPackErrorEventArgs args = e as IpgScannerScanPackErrorEventArgs;
            if (null != args)
            {
                LogManager.LogMsg(string.Format("Scanner: '{0}' reports: {1}.", TranslateControllerNameToEmulatorIfControllerIsRunningLocally(args.ScannerName), ((SPK_RC)args.ScanPackError).ToString()), EventsMsgType.Warning);
            }
        }

        /// <summary>
        /// Undoes the locked state: handle zeroed, transform told there is no scanner, title reset,
        /// monitor stopped, tests detached, names cleared, options disabled.
        /// PathToUserXMLConfigurationFolder is left as it was.
        /// </summary>
        private void laserDiscoveryCtrl1_IpgScannerUnLocked(object sender, EventArgs e)
        {
            try
            {
                IpgScannerUnLockedEventArgs args = e as IpgScannerUnLockedEventArgs;
                if (null != args)
                {
                    // The handle is zeroed first, so any check of ScannerHandle made during the
                    // rest of this teardown sees no scanner.
                    this.ScannerHandle = 0;
                    stageTransformModel.ViewModelStageTransform.ClearConnectedScannerSDH();

                    SetWindowTitle();

                    LogManager.LogMsg(string.Format("Scanner '{0}' unlocked.", TranslateControllerNameToEmulatorIfControllerIsRunningLocally(args.ScannerName)), EventsMsgType.Info);

                    // The monitor is stopped before its handle is cleared, so it is not polling
                    // while its handle changes to zero.
                    _statusMonitorCtrl.StartStopStageStatusMonitor(false);
                    _statusMonitorCtrl.scannerHandle = 0;

                    _stageBasicTestsCtrl.Scanner = 0;

                    this.ScannerNameSelected = string.Empty;
                    this.ScannerNameSelectedTranslated = string.Empty;

                    this.ScannerHandle = 0;

                    // Disables the whole File menu, including Exit, until the next lock.
                    EnableDisableOptions(false);
                }
            }
            catch (Exception ex)
            {
                LogManager.LogMsg(string.Format("Exception caught when scanner has been unlocked: {0}", ex), EventsMsgType.Fatal);
            }
        }

        /// <summary>
        /// From a worker thread the action is queued with BeginInvoke and runs later on the UI
        /// thread; on the UI thread it runs at once.
        /// </summary>
        private void DoBeginInvoke(Action action)
        {
            if(this.InvokeRequired)
            {
                this.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// An empty or null name gives "&lt;original title&gt; - Not Connected."; any other name
        /// gives "&lt;original title&gt; - &lt;name&gt;". Because of DoBeginInvoke the title may
        /// change after this returns.
        /// </summary>
        private void SetWindowTitle(string scannerName = null)
        {
            DoBeginInvoke(new Action(() =>
            {
                const string ApplicationNameSeparator = " - ";
                this.Text = originalMainFormTitle + (string.IsNullOrEmpty(scannerName) ? ApplicationNameSeparator + "Not Connected." : ApplicationNameSeparator + scannerName);
            }));
        }

        /// <summary>
        /// Order matters: name, handle and scanner info are stored first, because the transform
        /// view model, the data-folder lookup and the model reload all read them. The status
        /// monitor gets the handle only after the reload, then is restarted. Any exception stops
        /// the sequence and is logged as fatal.
        /// </summary>
        private void laserDiscoveryCtrl1_IpgScannerLocked(object sender, EventArgs e)
        {
            try
            {
                IpgScannerLockedEventArgs args = e as IpgScannerLockedEventArgs;
                if (null != args)
                {
                    this.ScannerNameSelected = args.ScannerName;
                    this.ScannerNameSelectedTranslated = TranslateControllerNameToEmulatorIfControllerIsRunningLocally(args.ScannerName);
                    
                    this.ScannerHandle = args.SyncDomainHandle;
                    stageTransformModel.ViewModelStageTransform.SetConnectedScannerSDH(this.ScannerHandle);

                    ScannerInfo = args.ScannerInfo;
                    // Runs after the transform view model has received the new handle.
                    stageTransformModel.ViewModelStageTransform.DataContextIndexOffsetWizard.ForceGuideLaserOff();

                    // A library-wide call with no handle argument; a failure is logged but the
                    // lock sequence continues.
                    SPK_RC result = (SPK_RC)ScanPackLib.SetSpecialMode(7);
                    if (result != SPK_RC.SUCCESS)
                    {
                        LogManager.LogMsg("SetSpecialMode error", EventsMsgType.Fatal);
                    }

                    SetWindowTitle(TranslateControllerNameToEmulatorIfControllerIsRunningLocally(args.ScannerName));

                    LogManager.LogMsg(string.Format("Scanner '{0}' is locked. Scanner sync domain handle '{1}'", TranslateControllerNameToEmulatorIfControllerIsRunningLocally(args.ScannerName), args.SyncDomainHandle), EventsMsgType.Title);

                    LogManager.LogMsg("InitScanner", EventsMsgType.Title);

                    // InitScanner runs before the data folder is switched to this scanner below.
                    result = (SPK_RC)ScanPackLib.InitScanner(ScannerHandle);
                    if (result != SPK_RC.SUCCESS)
                    {
                        LogManager.LogMsg("InitScanner error", EventsMsgType.Fatal);
                    }

                    // Options are enabled before the models are reloaded from this scanner's
                    // folder.
                    EnableDisableOptions(true);

                    // The second argument is passed through to GetScannerDataFolder; every later
                    // configuration path in this form comes from this value.
                    StageHelperClasses.XmlConfigHelper.PathToUserXMLConfigurationFolder = StageHelperClasses.XmlConfigHelper.GetScannerDataFolder(this.ScannerNameSelected, true);
                    // A scanner seen for the first time has no data folder yet; the models create
                    // their files in it.
                    Directory.CreateDirectory(StageHelperClasses.XmlConfigHelper.PathToUserXMLConfigurationFolder);

                    // Pruning runs only here, once per lock, against the folder that was just
                    // selected.
                    RemoveOlderBackups();

                    CreateScannerConfigurationFromXmlFiles();

                    // Stage selections left from a previous scanner are discarded.
                    _stageBasicTestsCtrl.ClearSelectedStages();

                    // Set the handle AFTER we re-ready all the data
                    _statusMonitorCtrl.scannerHandle = this.ScannerHandle;

                    _statusMonitorCtrl.StartStopStageStatusMonitor(false);
                    // A stop then a start gives a clean restart whether or not the monitor was
                    // running.
                    _statusMonitorCtrl.StartStopStageStatusMonitor(true);

                    // The tests control gets the handle last, after the monitor is running.
                    _stageBasicTestsCtrl.Scanner = this.ScannerHandle;
                }
            }
            catch (Exception ex)
            {
                LogManager.LogMsg(string.Format("Exception caught as scanner locked: {0}", ex), EventsMsgType.Fatal);
            }
        }

        /// <summary>
        /// One switch for the tests, the status monitor and the whole File menu; Load passes false
        /// and the lock handler passes true.
        /// </summary>
        public void EnableDisableOptions(bool enable)
        {
            _stageBasicTestsCtrl.EnableDisableTests(enable);

            _statusMonitorCtrl.Enabled = enable;
            
            fileToolStripMenuItem.Enabled = enable;
        }

        #region ScanPack helpers

        /// <summary>
        /// The {0} format prints the SPK_RC enum name, or the raw number for a value the enum does
        /// not define.
        /// </summary>
        string ScanPackFailedMessage(SPK_RC rc)
        {
            return string.Format("ScanPack failed with error code: {0}", rc);
        }
        #endregion

        /// <summary>
        /// Requires a locked scanner. Otherwise it builds the inner wizard, wraps it in the outer
        /// form, shows that modally, and disposes both when the dialog closes.
        /// </summary>
        private void buttonConfigureStages_Click(object sender, EventArgs e)
        {
            if (ScannerHandle == 0)
            {
                MessageBox.Show("A scanner must be selected and locked", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                using (WizardForm wizardForm = new WizardForm(this))
                {
                    using (WizardFormOuter outForm = new WizardFormOuter(this, wizardForm))
                    {
                        outForm.ShowDialog();
                        outForm.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Maps a stage type to its fixed model. ROTARY_TABLE instead checks A, B, then C and
        /// returns the first whose IsRotaryTableConfigurationModel is true; R is never checked.
        /// Unknown types, or no rotary match, return null.
        /// </summary>
        public StageConfigModel GetStageConfigModel(StageType type)
        {
            switch (type)
            {
                case StageType.LINEAR_X:
                    return this.stageConfigModelA;
                case StageType.LINEAR_Y:
                    return this.stageConfigModelB;
                case StageType.LINEAR_Z:
                    return this.stageConfigModelC;
                case StageType.ROTARY_Y:
                    return this.stageConfigModelR;
                case StageType.ROTARY_TABLE:
                    // If A is rotary, the model is A
                    if(this.stageConfigModelA.IsRotaryTableConfigurationModel)
                    {
                        return this.stageConfigModelA;
                    }
                    if(this.stageConfigModelB.IsRotaryTableConfigurationModel)
                    {
                        return this.stageConfigModelB;
                    }
                    if(this.stageConfigModelC.IsRotaryTableConfigurationModel)
                    {
                        return this.stageConfigModelC;
                    }
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only the four fixed types map to a control; ROTARY_TABLE and every other type return
        /// null.
        /// </summary>
        public StageConfigCtrl GetStageConfigCtrl(StageType type)
        {
            switch (type)
            {
                case StageType.LINEAR_X:
                    return this._stageConfigCtrlA;
                case StageType.LINEAR_Y:
                    return this._stageConfigCtrlB;
                case StageType.LINEAR_Z:
                    return _stageConfigCtrlC;
                case StageType.ROTARY_Y:
                    return _stageConfigCtrlR;
                default:
                    return null;
            }
        }

        /// <summary>
        /// When both resource strings are non-empty, the template is filled with the local
        /// descriptor for a local scanner or with the scanner name otherwise. When either is empty,
        /// the name is returned unchanged.
        /// </summary>
        public static string ConstructLocalEmulatorName(string scannerName)
        {
            string outputName = scannerName;

            string emulatorDescriptr  = ResourceScanControllers.local;
            string templateDescriptor = ResourceScanControllers.FormatEmulator;
            if (!string.IsNullOrEmpty(emulatorDescriptr) && !string.IsNullOrEmpty(templateDescriptor))
            {
                // IsLocalComputer is tested again here, even when the caller has already checked
                // it.
                outputName = string.Format(templateDescriptor, ( IsLocalComputer(scannerName) ? emulatorDescriptr : scannerName) );
            }

            return outputName;
        }

        public static string TranslateControllerNameToEmulatorIfControllerIsRunningLocally(string controllerName, bool isLocalComputer)
        {
            // A remote controller's name passes through unchanged.
            return isLocalComputer ? ConstructLocalEmulatorName(controllerName) : controllerName;
        }

        public static string TranslateControllerNameToEmulatorIfControllerIsRunningLocally(string controllerName)
        {
            // The locality is worked out from the name itself.
            return TranslateControllerNameToEmulatorIfControllerIsRunningLocally(controllerName, IsLocalComputer(controllerName));
        }

        /// <summary>
        /// Case-insensitive substring test against the machine name; for example, with computer
        /// "LAB1" a scanner named "lab1-ctrl" counts as local. An empty computer name always gives
        /// false.
        /// </summary>
        public static bool IsLocalComputer(string scannerName)
        {
            string computerName = System.Windows.Forms.SystemInformation.ComputerName;

            return (!string.IsNullOrEmpty(computerName)) && (scannerName.ToLowerInvariant().Contains(computerName.ToLowerInvariant()));
        }
    }
}
