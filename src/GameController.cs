/*
 * Holds one controller's identity, its run-time flags and one switch object per action, each
 * switch matched against an integer bit pattern read from the controller. The caller passes each
 * reading to a switch and asks whether it was just pressed (CheckSwitch), or is held or just
 * released (CheckMomentarySwitch). Each call also stores that switch's state for the next call, so
 * a switch should be checked once per reading, in reading order. ResetDebounce clears the stored
 * state of every switch at once.
 */
using System.Reflection;
using Windows.Gaming.Input;

namespace _norvoNo
{
    /// <summary>
    /// A game controller profile: the device it belongs to, its run-time state and the mapping of
    /// every action to a bit pattern of the controller reading (see CheckControllerState).
    /// </summary>
    public class GameController : IHasName, IRegistryItem
    {
        /// <summary>
        /// The use property stores one of these as an int; 0, the value a new profile gets, is
        /// inactive.
        /// </summary>
        public enum gcUse { inactive, active, active2 }

        /// <summary>
        /// incl holds the bits of the controller reading that make up this switch. A switch is
        /// engaged when the reading holds exactly those bits, so combinations of buttons and axis
        /// limits stay apart from their parts.
        /// </summary>
        public class GcVal
        {
            public int incl { get; set; }
            // Engaged state seen at the last check; null until a reading has been seen
            internal bool? debounce { get; set; }

            /// <summary>
            /// Leaves incl at 0, which never engages, and debounce at null.
            /// </summary>
            public GcVal() { }

            /// <summary>
            /// Takes debounce as given, so a stored true or false carries into the first check.
            /// </summary>
            public GcVal(int incl, bool? debounce)
            {
                this.incl = incl;
                this.debounce = debounce;
            }

            // True only on the reading in which the switch becomes engaged
            public bool CheckSwitch(int reading)
            {
                // Exact match, not a bit test: with incl 0b0110, a reading of 0b0110 engages but
                // 0b0111 (one more button) does not. incl 0 disables the switch even when the
                // reading is 0.
                bool engaged = incl != 0 && reading == incl;
                // Needs debounce to be false, not null. With incl 6, readings 0 then 6 give false
                // then true, but a 6 held right after a reset gives false until the switch has
                // been seen idle.
                bool pressed = engaged && debounce == false;
                // Stored after the test so the next reading is compared with this one; a held
                // switch reports true only once.
                debounce = engaged;
                return pressed;
            }

            // 2 while the switch is held, 1 on the reading it is let go, 0 otherwise
            public int CheckMomentarySwitch(int reading)
            {
                // Same exact-match rule as CheckSwitch.
                bool engaged = incl != 0 && reading == incl;
                // A release counts only after an engaged reading was stored, so after a reset the
                // first idle reading returns 0, not 1.
                bool released = !engaged && debounce == true;
                debounce = engaged;
                // For incl 6, readings 6, 6, 0, 0 return 2, 2, 1, 0.
                return engaged ? 2 : released ? 1 : 0;
            }
        }

        public string name { get; set; }
        public ushort productID { get; set; }
        public ushort vendorID { get; set; }

        // (int)gcUse
        public int use { get; set; }
        public bool enabled { get; set; }
        public bool init { get; set; }
        public bool available { get; set; }
        /// <summary>
        /// Stored as given by the constructor; ResetDebounce reads it but leaves it alone, since it
        /// is not a GcVal.
        /// </summary>
        public RawGameController rawGameController { get; set; }

        /// <summary>
        /// Every switch starts as an empty GcVal, so a profile built with the parameterless
        /// constructor has no null switch, and no action fires until its incl is set.
        /// </summary>
        public GcVal yawAxis { get; set; } = new GcVal();
        public GcVal pitchAxis { get; set; } = new GcVal();
        public GcVal rollAxis { get; set; } = new GcVal();
        public GcVal disregard { get; set; } = new GcVal();
        public GcVal enable { get; set; } = new GcVal();
        public GcVal start { get; set; } = new GcVal();
        public GcVal calibrationStart { get; set; } = new GcVal();
        public GcVal calibrationSelect { get; set; } = new GcVal();
        public GcVal calibrationBack { get; set; } = new GcVal();
        public GcVal adjustStimYawPos { get; set; } = new GcVal();
        public GcVal adjustStimYawNeg { get; set; } = new GcVal();
        public GcVal adjustStimPitchPos { get; set; } = new GcVal();
        public GcVal adjustStimPitchNeg { get; set; } = new GcVal();
        public GcVal adjustStimRollPos { get; set; } = new GcVal();
        public GcVal adjustStimRollNeg { get; set; } = new GcVal();
        public GcVal syncStim { get; set; } = new GcVal();
        public GcVal adjustSensYawPos { get; set; } = new GcVal();
        public GcVal adjustSensYawNeg { get; set; } = new GcVal();
        public GcVal adjustSensPitchPos { get; set; } = new GcVal();
        public GcVal adjustSensPitchNeg { get; set; } = new GcVal();
        public GcVal adjustSensRollPos { get; set; } = new GcVal();
        public GcVal adjustSensRollNeg { get; set; } = new GcVal();
        public GcVal syncSens { get; set; } = new GcVal();
        public GcVal adjustSmoothYawPos { get; set; } = new GcVal();
        public GcVal adjustSmoothYawNeg { get; set; } = new GcVal();
        public GcVal adjustSmoothPitchPos { get; set; } = new GcVal();
        public GcVal adjustSmoothPitchNeg { get; set; } = new GcVal();
        public GcVal adjustSmoothRollPos { get; set; } = new GcVal();
        public GcVal adjustSmoothRollNeg { get; set; } = new GcVal();
        public GcVal syncSmooth { get; set; } = new GcVal();
        public GcVal resetUser { get; set; } = new GcVal();
        public GcVal overrideInput { get; set; } = new GcVal();
        public GcVal addInput { get; set; } = new GcVal();
        public GcVal resetHMD { get; set; } = new GcVal();
        public GcVal setInitVel { get; set; } = new GcVal();
        public GcVal disorient { get; set; } = new GcVal();
        public GcVal dataLog { get; set; } = new GcVal();
        public GcVal msfsEnable { get; set; } = new GcVal();
        public GcVal msfsReplay { get; set; } = new GcVal();
        public GcVal vrEnable { get; set; } = new GcVal();
        public GcVal comOpen { get; set; } = new GcVal();
        public GcVal udpOpen { get; set; } = new GcVal();
        public GcVal txtStart { get; set; } = new GcVal();
        public GcVal resetTxt { get; set; } = new GcVal();

        /// <summary>
        /// Used by object initializers such as Defaults.defaultGC; all switches keep their empty
        /// instances.
        /// </summary>
        public GameController() { }

        /// <summary>
        /// Switch arguments are stored as given, null included. Only use, init and available fall
        /// back to Defaults.defaultGC, whose values are 0, false and false.
        /// </summary>
        public GameController(string name, ushort productID, ushort vendorID, int? use, bool enabled, bool? init, bool? available,
            RawGameController rawGameController,
            GcVal yawAxis, GcVal pitchAxis, GcVal rollAxis, GcVal disregard, GcVal enable, GcVal start, GcVal calibrationStart,
            GcVal calibrationSelect, GcVal calibrationBack, GcVal adjustStimYawPos, GcVal adjustStimYawNeg, GcVal
            adjustStimPitchPos, GcVal adjustStimPitchNeg, GcVal adjustStimRollPos, GcVal adjustStimRollNeg, GcVal syncStim, GcVal
            adjustSensYawPos, GcVal adjustSensYawNeg, GcVal adjustSensPitchPos, GcVal adjustSensPitchNeg, GcVal adjustSensRollPos,
            GcVal adjustSensRollNeg, GcVal syncSens, GcVal adjustSmoothYawPos, GcVal adjustSmoothYawNeg, GcVal adjustSmoothPitchPos,
            GcVal adjustSmoothPitchNeg, GcVal adjustSmoothRollPos, GcVal adjustSmoothRollNeg, GcVal syncSmooth, GcVal resetUser,
            GcVal overrideInput, GcVal addInput, GcVal resetHMD, GcVal setInitVel, GcVal disorient, GcVal dataLog, GcVal msfsEnable,
            GcVal msfsReplay, GcVal vrEnable, GcVal comOpen, GcVal udpOpen, GcVal txtStart, GcVal resetTxt)
        {
            this.name = name;
            this.productID = productID;
            this.vendorID = vendorID;
            // defaultGC is built with the parameterless constructor, so this fallback never runs
            // while that field is being set.
            this.use = use ?? Defaults.defaultGC.use;
            this.enabled = enabled;
            this.init = init ?? Defaults.defaultGC.init;
            this.available = available ?? Defaults.defaultGC.available;
            this.rawGameController = rawGameController;
            this.yawAxis = yawAxis;
            this.pitchAxis = pitchAxis;
            this.rollAxis = rollAxis;
            this.disregard = disregard;
            this.enable = enable;
            this.start = start;
            this.calibrationStart = calibrationStart;
            this.calibrationSelect = calibrationSelect;
            this.calibrationBack = calibrationBack;
            this.adjustStimYawPos = adjustStimYawPos;
            this.adjustStimYawNeg = adjustStimYawNeg;
            this.adjustStimPitchPos = adjustStimPitchPos;
            this.adjustStimPitchNeg = adjustStimPitchNeg;
            this.adjustStimRollPos = adjustStimRollPos;
            this.adjustStimRollNeg = adjustStimRollNeg;
            this.syncStim = syncStim;
            this.adjustSensYawPos = adjustSensYawPos;
            this.adjustSensYawNeg = adjustSensYawNeg;
            this.adjustSensPitchPos = adjustSensPitchPos;
            this.adjustSensPitchNeg = adjustSensPitchNeg;
            this.adjustSensRollPos = adjustSensRollPos;
            this.adjustSensRollNeg = adjustSensRollNeg;
            this.syncSens = syncSens;
            this.adjustSmoothYawPos = adjustSmoothYawPos;
            this.adjustSmoothYawNeg = adjustSmoothYawNeg;
            this.adjustSmoothPitchPos = adjustSmoothPitchPos;
            this.adjustSmoothPitchNeg = adjustSmoothPitchNeg;
            this.adjustSmoothRollPos = adjustSmoothRollPos;
            this.adjustSmoothRollNeg = adjustSmoothRollNeg;
            this.syncSmooth = syncSmooth;
            this.resetUser = resetUser;
            this.overrideInput = overrideInput;
            this.addInput = addInput;
            this.resetHMD = resetHMD;
            this.setInitVel = setInitVel;
            this.disorient = disorient;
            this.dataLog = dataLog;
            this.msfsEnable = msfsEnable;
            this.msfsReplay = msfsReplay;
            this.vrEnable = vrEnable;
            this.comOpen = comOpen;
            this.udpOpen = udpOpen;
            this.txtStart = txtStart;
            this.resetTxt = resetTxt;
        }

        /// <summary>
        /// Forgets the last state of every switch, so a switch still held when the controller is
        /// switched on or off has to be let go before it acts again.
        /// </summary>
        public void ResetDebounce()
        {
            // Reflection picks up every public property, so a newly added GcVal property is
            // cleared without changing this method. Properties of other types, and switches set to
            // null, fail the type test and are skipped.
            foreach (PropertyInfo property in GetType().GetProperties())
            {
                if (property.GetValue(this) is GcVal gcVal)
                    gcVal.debounce = null;
            }
        }
    }
}
