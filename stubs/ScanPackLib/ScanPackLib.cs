// STAND-IN: the scanner controller library (a device driver, not available on this machine).
// This file is a small emulated controller running on this computer, written only from the way
// the project calls the library. Nothing in it is the real library: every answer is computed from
// the emulator's own state and the caller's input.
//
// Settings (environment variables):
//   SPK_EMULATED_CONTROLLERS  comma separated controller names (default: "<computer name>.local")
//   SPK_CONTROLLER_DIR        folder holding one storage folder per controller (default: temp folder)
//   SPK_DATA_DIR              the PC configuration folder read by InitScanner (SPK_DATA_DIR\<scanner>)
//   SPK_ROTARY_RPM            speed of the rotary table turned by the operator (default 7 rev/min)
//   SPK_ROTARY_COUNTS_PER_REV true encoder counts per revolution of that table (default 3600)
//   SPK_ROTARY_CLOCKWISE      1 = the operator turns the table clockwise (default), 0 = counterclockwise
//   SPK_CONVEYOR_COUNTS_PER_SECOND  counts of a running conveyor's encoder (default 2000; 0 = stopped)
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ScanPackHelper
{
    public enum SPK_RC
    {
        SUCCESS = 0,
        NO_ERROR = SUCCESS,
        SPK_SUCCESS = SUCCESS,
        SPK_E_OK = SUCCESS,
        SPK_RC_OK = SUCCESS,
        OK = SUCCESS,
        SPK_E_NOT_INITIALIZED = -1,
        SPK_E_INVALID_HANDLE = -2,
        SPK_E_INVALID_AXIS = -3,
        SPK_E_FILE_NOT_FOUND = -4,
        SPK_E_IO = -5,
        SPK_E_NO_CONTROLLER = -6,
    }

    public enum STAGE_CMD
    {
        OFF = 0,
        SETPOS,
        HOME,
        JOG,
        MOVE,
        ATRACK,
        PTRACK,
        ERR
    }

    public enum UserUnits
    {
        METERS = 0,
        INCHES,
        MILLIMETERS,
        MICRONS,
        Meters = METERS,
        Inches = INCHES,
        Millimeters = MILLIMETERS,
        Microns = MICRONS
    }

    public enum CopyDirection
    {
        PC_TO_HEAD,
        HEAD_TO_PC
    }

    [Flags]
    public enum COORDINATION_FLAGS : uint
    {
        USE_X_STAGE_POSITION_ONLY_WITH_SCAN_SIGNAL = 0x1,
        USE_Y_STAGE_POSITION_ONLY_WITH_SCAN_SIGNAL = 0x2,
        USE_Z_STAGE_POSITION_ONLY_WITH_SCAN_SIGNAL = 0x4,
        INVIEW_CONTROLS_LASER_OUT = 0x8,
        INVIEW_HYST_CONTROLS_LASER_OUT = 0x10,
        ISO_CONTROLS_LASER_OUT = 0x20,
        CONVEYOR_CONTROLS_OIS = 0x40,
        ASK_FIELD_INDIVIDUALLY = 0x80,
        ASK_FOCUS_INDIVIDUALLY = 0x100,
        ASK_DYNMIN_INDIVIDUALLY = 0x200,
        ASK_FIELD_IGNORE_IN_ORIGIN = 0x400,
        ASK_FOCUS_IGNORE_IN_ORIGIN = 0x800,
        ASK_MIRROR_IGNORE_IN_ORIGIN = 0x1000,
        TELL_FIELD_INDIVIDUALLY = 0x2000,
        TELL_FOCUS_INDIVIDUALLY = 0x4000,
        TELL_DYNMIN_INDIVIDUALLY = 0x8000,
        TELL_FIELD_IGNORE_IN_ORIGIN = 0x10000,
        TELL_FOCUS_IGNORE_IN_ORIGIN = 0x20000,
        TELL_DYNMIN_IGNORE_IN_ORIGIN = 0x40000,
        TELL_MIRROR_IGNORE_IN_ORIGIN = 0x80000,
    }

    [Flags]
    public enum WAIT_EVENT_TYPES : uint
    {
        WAIT_NONE = 0,
        WAIT_EXTERNAL_START = 0x1,
        WAIT_INVIEW = 0x2,
        WAIT_INDEX = 0x4,
    }

    public struct Point_3d_type
    {
        public float x, y, z;
    }

    /// <summary>world = X·p + D, with p in counts and world in metres.</summary>
    public struct Xform_3d_type
    {
        public float Xx, Xy, Xz, Yx, Yy, Yz, Zx, Zy, Zz, Dx, Dy, Dz;
    }

    public struct Rotary_Xform_type
    {
        public float Xr, Yr, Zr, Dr;
    }

    public struct Rotary_Config_type
    {
        public uint Enable, Flags;
        public float Inclination, Radius, Width, AxisHeight, CountsPerRev;
    }

    public struct Stage_status_type
    {
        public uint CmdStatus, HomeSensor, Initialized;
        public int Count, PosError;
    }

    public struct Linesegment_type
    {
        public Point_3d_type Start, End;
    }

    public struct Coordination_params_type
    {
        public uint Mode, Flags, WaitEdge, WaitInvert;
    }

    public static class ScanPackLib
    {
        #region types

        public struct Stage_params_type
        {
            public uint Config;
            public int CountMin;
            public int CountMax;
            public int IndexOffset;
            public uint CountWrap;
            public float VelocityMax;
            public float VelocityHome;
            public float VelocityTrack;
            public float AccelMax;
            public float AccelTrack;
            public float BandWidthTrack;
            public float PulseWidthUsec;
        }

        public struct Bridge_status_t
        {
            public uint EventStatus;
        }

        public struct SyncDomainInformation
        {
            public string m_LaserPathHome;
        }

        public enum LASER_SELECT
        {
            GUIDE_LSR,
            PROCESS_LSR
        }

        [Flags]
        public enum STAGE_CONFIG : uint
        {
            HOME_POLARITY = 0x1,
            HOME_SENSOR_ACTIVE_HIGH = HOME_POLARITY,
            STAGE_CONFIG_TRIG_B = HOME_POLARITY,
            HOME_SINGE_ENDED = 0x2,
            DIRECTION = 0x4,
            ROTARY_REVERSE_DIRECTION = DIRECTION,
            LINEAR_REVERSE_DIRECTION = DIRECTION,
            OUTPUT_EN = 0x8,
            CLEAR_EN = 0x10,
            AUTO_WRAP = 0x20,
            AUTO_INIT_STAGES = 0x40,
            AUTO_CLR_STAGES = 0x80,
            FIRST_INIT_STAGES = 0x100,
            SIMULATE_ENCOD = 0x200,
            STAGE_CONFIG_SIMMODE = SIMULATE_ENCOD,
            STAGE_CONFIG_USCSRC = SIMULATE_ENCOD,
            FORCE_INIT_STAGES = 0x400,
            CC_CCW = 0x800,
            DIRECTION_CW_CCW = CC_CCW,
            PULSE_DIR = 0x1000,
            DIRECTION_PULSE_DIR = PULSE_DIR,
            SLAVE_AXIS = 0x2000,
            DIRECTION_IS_SLAVE_TO_NEXT_LOWEST_STAGE = SLAVE_AXIS,
            CONVEYOR_ADVANCE_MOVES_HOME = 0x4000,
            CONVEYOR_RETREAT_MOVES_HOME = 0x8000,
            LASER_DIODE_POWER_SELECT_TENTH_WATT_BIT_0 = 0x10000,
            LASER_DIODE_POWER_SELECT_TENTH_WATT_BIT_1 = 0x20000,
            LASER_FAULT_LATCH_ENABLE = 0x40000,
            LASER_PULSE_WIDTH_GATE = 0x80000,
            LASER_PULSE_WIDTH_GATE_FROM_SLAVE_ROTARY = 0x100000,
            OPTICAL_ENCODER_SIMPLE_DIAGNOSTIC = 0x200000,
            STAGE_CONFIG_BOUNDARIES_ACTIVE = 0x400000,
            STAGE_CONFIG_ENCSRCA = 0x800000,
            STAGE_CONFIG_ENCSRCB = 0x1000000,
            STAGE_CONFIG_ENCSRCC = 0x2000000,
            STAGE_CONFIG_HRSTDIR = 0x4000000,
            STAGE_CONFIG_ILIM = 0x8000000,
            STAGE_CONFIG_MOVE_RELATIONSHIP = 0x10000000,
            STAGE_CONFIG_SERVO = 0x20000000,
            STAGE_CONFIG_UART_ON_EXTERNAL = 0x40000000,
            STAGE_CONFIG_UNWRAP_POLICY = 0x80000000,
        }

        [Flags]
        public enum RTableConfigFlags : uint
        {
            SingleEnded = STAGE_CONFIG.HOME_SINGE_ENDED,
            ReverseEncoderDirection = STAGE_CONFIG.DIRECTION,
            OutputEnable = STAGE_CONFIG.OUTPUT_EN,
            AutoReset = STAGE_CONFIG.CLEAR_EN,
            AutoWrap = STAGE_CONFIG.AUTO_WRAP,
        }

        #endregion

        #region emulated controller

        private const int AXES = 3;
        private static readonly object sync = new object();
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static bool libraryOpen;
        private static uint nextHandle = 1;
        private static readonly Dictionary<uint, Controller> domains = new Dictionary<uint, Controller>();

        private static uint specialMode;

        private class Axis
        {
            public STAGE_CMD Cmd = STAGE_CMD.OFF;
            public double Position;         // counts
            public double Target;
            public double Velocity;         // counts per second, signed while jogging
            public double LastTime;
            public bool Initialized;
            public Stage_params_type Params;
        }

        private class Controller
        {
            public string Name;
            public string Folder;
            public Axis[] Axes = Enumerable.Range(0, AXES).Select(i => new Axis()).ToArray();
            public Xform_3d_type Stage2World;
            public Rotary_Xform_type RotaryXform;
            public Rotary_Config_type RotaryConfig;
            public Linesegment_type InView;
            public bool LaserOn;
            public LASER_SELECT Laser;
            public int RotaryAxis = -1;
            public double RotaryStart;      // time the table started turning
        }

        private static string Setting(string name, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        private static double SettingNumber(string name, double fallback)
        {
            double value;
            return double.TryParse(Setting(name, string.Empty), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        private static double Now { get { return clock.Elapsed.TotalSeconds; } }

        private static int Call(uint sdh, Func<Controller, SPK_RC> body)
        {
            lock (sync)
            {
                if (!libraryOpen)
                    return (int)SPK_RC.SPK_E_NOT_INITIALIZED;
                Controller controller;
                if (!domains.TryGetValue(sdh, out controller))
                    return (int)SPK_RC.SPK_E_INVALID_HANDLE;
                try
                {
                    foreach (Axis axis in controller.Axes)
                        Advance(controller, axis);
                    return (int)body(controller);
                }
                catch (IOException)
                {
                    return (int)SPK_RC.SPK_E_IO;
                }
                catch (UnauthorizedAccessException)
                {
                    return (int)SPK_RC.SPK_E_IO;
                }
            }
        }

        private static int ForAxes(uint sdh, uint mask, Action<Controller, Axis> action)
        {
            return Call(sdh, c =>
            {
                for (int i = 0; i < AXES; i++)
                    if ((mask & (1u << i)) != 0)
                        action(c, c.Axes[i]);
                return SPK_RC.SUCCESS;
            });
        }

        private static int ForAxis(uint sdh, uint axis, Func<Controller, Axis, SPK_RC> action)
        {
            return Call(sdh, c => axis < AXES ? action(c, c.Axes[axis]) : SPK_RC.SPK_E_INVALID_AXIS);
        }

        /// <summary>Reads one value of the controller into the caller's variable.</summary>
        private static int Get<T>(uint sdh, ref T value, Func<Controller, T> read)
        {
            T result = value;
            int rc = Call(sdh, c => { result = read(c); return SPK_RC.SUCCESS; });
            value = result;
            return rc;
        }

        private static int Set(uint sdh, Action<Controller> write)
        {
            return Call(sdh, c => { write(c); return SPK_RC.SUCCESS; });
        }

        /// <summary>Moves an axis along from its last update to now.</summary>
        private static void Advance(Controller c, Axis axis)
        {
            double now = Now;
            double dt = now - axis.LastTime;
            axis.LastTime = now;
            switch (axis.Cmd)
            {
                case STAGE_CMD.MOVE:
                    double step = Math.Abs(axis.Velocity) * dt;
                    if (Math.Abs(axis.Target - axis.Position) <= step)
                    {
                        axis.Position = axis.Target;
                        axis.Cmd = STAGE_CMD.OFF;
                    }
                    else
                        axis.Position += Math.Sign(axis.Target - axis.Position) * step;
                    break;
                case STAGE_CMD.JOG:
                    axis.Position += axis.Velocity * dt;
                    break;
                case STAGE_CMD.OFF:
                    // An axis reading the conveyor's encoder counts while the conveyor runs; the
                    // move relationship inverts the count.
                    if ((axis.Params.Config & (uint)STAGE_CONFIG.STAGE_CONFIG_ENCSRCA) != 0)
                    {
                        double rate = SettingNumber("SPK_CONVEYOR_COUNTS_PER_SECOND", 2000);
                        if ((axis.Params.Config & (uint)STAGE_CONFIG.STAGE_CONFIG_MOVE_RELATIONSHIP) != 0)
                            rate = -rate;
                        axis.Position += rate * dt;
                    }
                    break;
            }
            if (c.RotaryAxis >= 0 && c.Axes[c.RotaryAxis] == axis)
                axis.Position = RotaryCount(c, axis, now);
        }

        /// <summary>
        /// The count of the rotary table, turned by the operator at SPK_ROTARY_RPM. Turning clockwise
        /// counts down unless the DIRECTION bit inverts the count; with AUTO_WRAP the count wraps
        /// after CountWrap.
        /// </summary>
        private static double RotaryCount(Controller c, Axis axis, double now)
        {
            double countsPerRev = SettingNumber("SPK_ROTARY_COUNTS_PER_REV", 3600);
            double revolutions = (now - c.RotaryStart) * SettingNumber("SPK_ROTARY_RPM", 7) / 60.0;
            double sign = Setting("SPK_ROTARY_CLOCKWISE", "1") == "0" ? 1 : -1;
            if ((axis.Params.Config & (uint)STAGE_CONFIG.DIRECTION) != 0)
                sign = -sign;
            double count = sign * revolutions * countsPerRev;
            if ((axis.Params.Config & (uint)STAGE_CONFIG.AUTO_WRAP) != 0 && axis.Params.CountWrap > 0)
            {
                // The remainder keeps the sign, so a table counting down runs from 0 to -CountWrap.
                count = count % (axis.Params.CountWrap + 1.0);
            }
            return Math.Round(count);
        }

        private static void StopAll(Controller c)
        {
            foreach (Axis axis in c.Axes)
            {
                axis.Cmd = STAGE_CMD.OFF;
                axis.Velocity = 0;
            }
        }

        private static float CountsToMeters(Controller c, int axis)
        {
            float scale = axis == 0 ? c.Stage2World.Xx : axis == 1 ? c.Stage2World.Yy : c.Stage2World.Zz;
            return Math.Abs(scale);
        }

        #endregion

        #region library, discovery and sync domains

        public static int InitLaserLIB()
        {
            lock (sync)
            {
                libraryOpen = true;
                return (int)SPK_RC.SUCCESS;
            }
        }

        public static int spk_close()
        {
            lock (sync)
            {
                if (!libraryOpen)
                    return (int)SPK_RC.SPK_E_NOT_INITIALIZED;
                domains.Clear();
                libraryOpen = false;
                return (int)SPK_RC.SUCCESS;
            }
        }

        public static int SetSpecialMode(uint mode)
        {
            lock (sync)
            {
                if (!libraryOpen)
                    return (int)SPK_RC.SPK_E_NOT_INITIALIZED;
                specialMode = mode;
                return (int)SPK_RC.SUCCESS;
            }
        }

        /// <summary>Lists the controllers this computer can reach (SPK_EMULATED_CONTROLLERS).</summary>
        public static int spk_discover_controllers(out string[] controllers)
        {
            lock (sync)
            {
                controllers = new string[0];
                if (!libraryOpen)
                    return (int)SPK_RC.SPK_E_NOT_INITIALIZED;
                controllers = Setting("SPK_EMULATED_CONTROLLERS", Environment.MachineName + ".local")
                    .Split(',').Select(n => n.Trim()).Where(n => n.Length > 0).ToArray();
                return (int)SPK_RC.SUCCESS;
            }
        }

        /// <summary>Locks a controller: opens its sync domain and reports its storage folder.</summary>
        public static int spk_open_sync_domain(string controller, out uint sdh, out SyncDomainInformation info)
        {
            lock (sync)
            {
                sdh = 0;
                info = new SyncDomainInformation();
                if (!libraryOpen)
                    return (int)SPK_RC.SPK_E_NOT_INITIALIZED;
                string[] known;
                spk_discover_controllers(out known);
                if (!known.Contains(controller))
                    return (int)SPK_RC.SPK_E_NO_CONTROLLER;
                string name = controller.Replace(".local", string.Empty);
                string folder = Path.Combine(Setting("SPK_CONTROLLER_DIR", Path.Combine(Path.GetTempPath(), "spk-controllers")), name);
                Directory.CreateDirectory(folder);
                var c = new Controller { Name = name, Folder = folder };
                foreach (Axis axis in c.Axes)
                    axis.LastTime = Now;
                c.Stage2World.Xx = c.Stage2World.Yy = c.Stage2World.Zz = 1e-6f;
                sdh = nextHandle++;
                domains[sdh] = c;
                info.m_LaserPathHome = folder;
                return (int)SPK_RC.SUCCESS;
            }
        }

        public static int spk_close_sync_domain(uint sdh)
        {
            return Call(sdh, c =>
            {
                StopAll(c);
                domains.Remove(sdh);
                return SPK_RC.SUCCESS;
            });
        }

        public static int spk_get_sync_domain_status(uint sdh, ref Bridge_status_t status)
        {
            uint events = 0;
            int rc = Call(sdh, c =>
            {
                events = (c.LaserOn ? 1u : 0u) | (c.Axes.Any(a => a.Cmd != STAGE_CMD.OFF) ? 2u : 0u);
                return SPK_RC.SUCCESS;
            });
            status.EventStatus = events;
            return rc;
        }

        public static int spk_wait(uint sdh, float seconds)
        {
            int rc = Call(sdh, c => SPK_RC.SUCCESS);
            if (rc == (int)SPK_RC.SUCCESS && seconds > 0)
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(seconds));
            return rc;
        }

        #endregion

        #region configuration

        /// <summary>
        /// Reads the configuration files of the scanner's data folder (SPK_DATA_DIR\scanner) into
        /// the live parameters, and stops all motion.
        /// </summary>
        public static SPK_RC InitScanner(uint sdh)
        {
            return (SPK_RC)Call(sdh, c =>
            {
                StopAll(c);
                string folder = Path.Combine(Setting("SPK_DATA_DIR", string.Empty), c.Name);
                string[] files = { "StageParamsA.xml", "StageParamsB.xml", "StageParamsC.xml" };
                for (int i = 0; i < AXES; i++)
                {
                    XElement p = LoadElement(Path.Combine(folder, files[i]), "Stage_params_type");
                    c.Axes[i].Params = p == null ? new Stage_params_type() : Read<Stage_params_type>(p);
                }
                XElement xform = LoadElement(Path.Combine(folder, "StageTransform.xml"), "Xform_3d_type");
                if (xform != null)
                    c.Stage2World = Read<Xform_3d_type>(xform);
                XElement rotaryXform = LoadElement(Path.Combine(folder, "StageTransform.xml"), "Rotary_Xform_type");
                c.RotaryXform = rotaryXform == null ? new Rotary_Xform_type() : Read<Rotary_Xform_type>(rotaryXform);
                XElement rotary = LoadElement(Path.Combine(folder, "StageTransform.xml"), "Rotary_Config_type");
                c.RotaryConfig = rotary == null ? new Rotary_Config_type() : Read<Rotary_Config_type>(rotary);
                XElement inView = LoadElement(Path.Combine(folder, "CoordinationParams.xml"), "InView");
                if (inView != null)
                    c.InView = new Linesegment_type { Start = Read<Point_3d_type>(inView.Element("Start")), End = Read<Point_3d_type>(inView.Element("End")) };
                if (c.RotaryConfig.Enable != 0)
                {
                    XElement r = LoadElement(Path.Combine(folder, "StageParamsR.xml"), "Stage_params_type");
                    if (r != null)
                        c.Axes[1].Params = Read<Stage_params_type>(r);
                }
                c.RotaryAxis = c.RotaryXform.Xr != 0 ? 0 : c.RotaryXform.Yr != 0 ? 1 : c.RotaryXform.Zr != 0 ? 2 : -1;
                c.RotaryStart = Now;
                return SPK_RC.SUCCESS;
            });
        }

        private static XElement LoadElement(string path, string name)
        {
            try
            {
                if (!File.Exists(path) || new FileInfo(path).Length == 0)
                    return null;
                return XElement.Load(path).Descendants(name).FirstOrDefault();
            }
            catch (System.Xml.XmlException)
            {
                return null;
            }
        }

        /// <summary>Fills the public fields of a struct from the child elements of the same name.</summary>
        private static T Read<T>(XElement element) where T : struct
        {
            object value = new T();
            if (element == null)
                return (T)value;
            foreach (var field in typeof(T).GetFields())
            {
                XElement child = element.Element(field.Name);
                if (child == null)
                    continue;
                try
                {
                    // Floats are written as XML numbers, INF included.
                    field.SetValue(value, field.FieldType == typeof(float) ? System.Xml.XmlConvert.ToSingle(child.Value)
                        : Convert.ChangeType(child.Value, field.FieldType, CultureInfo.InvariantCulture));
                }
                catch (FormatException)
                {
                }
                catch (OverflowException)
                {
                }
            }
            return (T)value;
        }

        public static int spk_get_stage_parameters(uint sdh, uint axis, ref Stage_params_type parameters)
        {
            return axis < AXES ? Get(sdh, ref parameters, c => c.Axes[axis].Params) : (int)SPK_RC.SPK_E_INVALID_AXIS;
        }

        public static int spk_set_stage_parameters(uint sdh, uint axis, ref Stage_params_type parameters)
        {
            Stage_params_type value = parameters;
            return ForAxis(sdh, axis, (c, a) => { a.Params = value; return SPK_RC.SUCCESS; });
        }

        public static int spk_get_stage_2_world_xform(uint sdh, ref Xform_3d_type xform)
        {
            return GetStage2WorldXform(sdh, ref xform);
        }

        public static int GetStage2WorldXform(uint sdh, ref Xform_3d_type xform)
        {
            return Get(sdh, ref xform, c => c.Stage2World);
        }

        public static int SetStage2WorldXform(uint sdh, ref Xform_3d_type xform)
        {
            Xform_3d_type value = xform;
            return Set(sdh, c => c.Stage2World = value);
        }

        public static int GetRotaryConfig(uint sdh, ref Rotary_Config_type config)
        {
            return Get(sdh, ref config, c => c.RotaryConfig);
        }

        public static int SetRotaryConfig(uint sdh, ref Rotary_Config_type config)
        {
            Rotary_Config_type value = config;
            return Set(sdh, c => c.RotaryConfig = value);
        }

        public static int spk_get_in_view(uint sdh, ref Linesegment_type field)
        {
            return Get(sdh, ref field, c => c.InView);
        }

        public static int spk_set_in_view(uint sdh, ref Linesegment_type field)
        {
            Linesegment_type value = field;
            return Set(sdh, c => c.InView = value);
        }

        #endregion

        #region files

        /// <summary>
        /// Copies one file between the PC folder and the controller's storage folder. After files
        /// arrive the controller rewrites Signature.txt, naming each file it holds with its size.
        /// </summary>
        public static int spk_copy_file(uint sdh, string file, string pcFolder, string controllerFolder, CopyDirection direction)
        {
            return Call(sdh, c =>
            {
                string pc = Path.Combine(pcFolder.Replace('\\', Path.DirectorySeparatorChar), file);
                string head = Path.Combine(string.IsNullOrEmpty(controllerFolder) ? c.Folder : controllerFolder, file);
                string source = direction == CopyDirection.PC_TO_HEAD ? pc : head;
                string destination = direction == CopyDirection.PC_TO_HEAD ? head : pc;
                if (!File.Exists(source))
                    return SPK_RC.SPK_E_FILE_NOT_FOUND;
                File.Copy(source, destination, true);
                if (direction == CopyDirection.PC_TO_HEAD)
                {
                    string folder = Path.GetDirectoryName(head);
                    var lines = Directory.GetFiles(folder).Where(f => Path.GetFileName(f) != "Signature.txt").OrderBy(f => f)
                        .Select(f => string.Format("{0} {1}", Path.GetFileName(f), new FileInfo(f).Length));
                    File.WriteAllLines(Path.Combine(folder, "Signature.txt"), lines);
                }
                return SPK_RC.SUCCESS;
            });
        }

        #endregion

        #region stages

        public static int spk_turn_off_stage(uint sdh, uint mask)
        {
            return ForAxes(sdh, mask, (c, a) => { a.Cmd = STAGE_CMD.OFF; a.Velocity = 0; });
        }

        public static int spk_init_stage(uint sdh, uint mask)
        {
            return ForAxes(sdh, mask, (c, a) => { a.Cmd = STAGE_CMD.OFF; a.Position = 0; a.Initialized = true; });
        }

        public static int HomeOrclearStages(uint sdh, uint mask)
        {
            return spk_init_stage(sdh, mask);
        }

        public static int spk_clear_stage_count(uint sdh, uint mask)
        {
            return ForAxes(sdh, mask, (c, a) => a.Position = 0);
        }

        /// <summary>Moves one axis to a position in counts; a speed of 0 or less uses VelocityMax.</summary>
        public static int spk_move_axis(uint sdh, uint axis, float accel, float velocity, int position)
        {
            return ForAxis(sdh, axis, (c, a) =>
            {
                a.Target = position;
                a.Velocity = velocity > 0 ? velocity : a.Params.VelocityMax;
                a.Cmd = STAGE_CMD.MOVE;
                return SPK_RC.SUCCESS;
            });
        }

        /// <summary>Runs one axis at a signed speed in counts per second until it is turned off.</summary>
        public static int spk_jog_axis(uint sdh, uint axis, float accel, float velocity)
        {
            return ForAxis(sdh, axis, (c, a) =>
            {
                a.Velocity = velocity;
                a.Cmd = STAGE_CMD.JOG;
                return SPK_RC.SUCCESS;
            });
        }

        /// <summary>
        /// Moves the axes to a world position in metres, through the inverse of the live
        /// stage-to-world transform (diagonal scale and offset); the speed is in metres per second.
        /// </summary>
        public static int spk_move_stage(uint sdh, float accel, float velocity, ref Point_3d_type world)
        {
            Point_3d_type target = world;
            return Call(sdh, c =>
            {
                float[] w = { target.x, target.y, target.z };
                float[] scale = { c.Stage2World.Xx, c.Stage2World.Yy, c.Stage2World.Zz };
                float[] offset = { c.Stage2World.Dx, c.Stage2World.Dy, c.Stage2World.Dz };
                for (int i = 0; i < AXES; i++)
                {
                    if (scale[i] == 0 || i == c.RotaryAxis)
                        continue;
                    Axis a = c.Axes[i];
                    a.Target = Math.Round((w[i] - offset[i]) / scale[i]);
                    a.Velocity = velocity > 0 ? velocity / CountsToMeters(c, i) : a.Params.VelocityMax;
                    a.Cmd = STAGE_CMD.MOVE;
                }
                return SPK_RC.SUCCESS;
            });
        }

        public static int spk_get_stage_status(uint sdh, uint axis, ref Stage_status_type status)
        {
            Stage_status_type result = status;
            int rc = ForAxis(sdh, axis, (c, a) =>
            {
                result.CmdStatus = (uint)a.Cmd;
                result.Count = (int)Math.Round(a.Position);
                result.Initialized = a.Initialized ? 1u : 0u;
                // The home sensor sits at count 0 and reads active at its configured polarity.
                bool atHome = Math.Abs(a.Position) < 1;
                bool activeHigh = (a.Params.Config & (uint)STAGE_CONFIG.HOME_POLARITY) != 0;
                result.HomeSensor = atHome == activeHigh ? 1u : 0u;
                result.PosError = a.Cmd == STAGE_CMD.MOVE ? (int)Math.Round(a.Target - a.Position) : 0;
                return SPK_RC.SUCCESS;
            });
            status = result;
            return rc;
        }

        /// <summary>Raw encoder counts of axes A, B and C in x, y and z.</summary>
        public static int spk_get_encoder_count(uint sdh, ref Point_3d_type counts)
        {
            return Get(sdh, ref counts, c => new Point_3d_type { x = (float)c.Axes[0].Position, y = (float)c.Axes[1].Position, z = (float)c.Axes[2].Position });
        }

        /// <summary>The world position in metres, through the live stage-to-world transform.</summary>
        public static int spk_get_stage_position(uint sdh, ref Point_3d_type world)
        {
            Point_3d_type result = world;
            int rc = Call(sdh, c =>
            {
                Xform_3d_type t = c.Stage2World;
                double a = c.Axes[0].Position, b = c.Axes[1].Position, z = c.Axes[2].Position;
                result.x = (float)(t.Xx * a + t.Xy * b + t.Xz * z + t.Dx);
                result.y = (float)(t.Yx * a + t.Yy * b + t.Yz * z + t.Dy);
                result.z = (float)(t.Zx * a + t.Zy * b + t.Zz * z + t.Dz);
                return SPK_RC.SUCCESS;
            });
            world = result;
            return rc;
        }

        #endregion

        #region laser

        public static int TurnOnLaser(uint sdh, LASER_SELECT laser)
        {
            return Call(sdh, c => { c.LaserOn = true; c.Laser = laser; return SPK_RC.SUCCESS; });
        }

        public static int TurnOffLaser(uint sdh)
        {
            return Call(sdh, c => { c.LaserOn = false; return SPK_RC.SUCCESS; });
        }

        #endregion
    }
}
