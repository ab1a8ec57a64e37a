/*
 * Represents a named alert mode as a short code string drawn from a fixed set of predefined
 * values. Equality and hashing depend only on Code. FromCode turns a stored code back into one of
 * the predefined values, and ToString turns it into display text from the application resources.
 * Codes outside the set fall back to Default in FromCode and to the default text in ToString.
 */
namespace MelmeRo.Data
{
    public struct AlertMode
    {
        /// <summary>
        /// Default uses the empty code, which is also what FromCode returns for any code it does
        /// not recognize.
        /// </summary>
        public static AlertMode Default = new AlertMode("");
        public static AlertMode Vibe1 = new AlertMode("V1");
        public static AlertMode Vibe2 = new AlertMode("V2");
        public static AlertMode Vibe3 = new AlertMode("V3");
        public static AlertMode Beep1 = new AlertMode("B1");
        public static AlertMode Beep2 = new AlertMode("B2");
        public static AlertMode Beep3 = new AlertMode("B3");
        public static AlertMode VibeBeep1 = new AlertMode("VB1");
        public static AlertMode VibeBeep2 = new AlertMode("VB2");
        public static AlertMode VibeBeep3 = new AlertMode("VB3");
        public static AlertMode LookDown = new AlertMode("B1b3");

        public string Code;

        private AlertMode(string code)
        {
            Code = code;
        }

        /// <summary>
        /// Two values are equal when their codes match as ordinal strings, so a value returned by
        /// FromCode("V2") equals Vibe2; an object of any other type is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is AlertMode))
            {
                return false;
            }

            return Code == ((AlertMode)obj).Code;
        }

        public override int GetHashCode()
        {
            return Code.GetHashCode();
        }

        /// <summary>
        /// Each predefined code is checked in turn and mapped to its resource text, e.g. Code "B2"
        /// yields Properties.Resources.AlertModeBeep2; the empty code, null or any unknown code
        /// reaches the last return and gets AlertModeDefault.
        /// </summary>
        public override string ToString()
        {
            if (Code == Vibe1.Code)
            {
                return Properties.Resources.AlertModeVibe1;
            }

            if (Code == Vibe2.Code)
            {
                return Properties.Resources.AlertModeVibe2;
            }

            if (Code == Vibe3.Code)
            {
                return Properties.Resources.AlertModeVibe3;
            }

            if (Code == Beep1.Code)
            {
                return Properties.Resources.AlertModeBeep1;
            }

            if (Code == Beep2.Code)
            {
                return Properties.Resources.AlertModeBeep2;
            }

            if (Code == Beep3.Code)
            {
                return Properties.Resources.AlertModeBeep3;
            }

            if (Code == VibeBeep1.Code)
            {
                return Properties.Resources.AlertModeVibeBeep1;
            }

            if (Code == VibeBeep2.Code)
            {
                return Properties.Resources.AlertModeVibeBeep2;
            }

            if (Code == VibeBeep3.Code)
            {
                return Properties.Resources.AlertModeVibeBeep3;
            }

            if (Code == LookDown.Code)
            {
                return Properties.Resources.AlertModeLookDown;
            }

            return Properties.Resources.AlertModeDefault;
        }

        /// <summary>
        /// Returns the matching predefined value rather than building a new one, so
        /// FromCode(m.Code) gives back m for every predefined mode; a null or unrecognized code
        /// such as "X" yields Default.
        /// </summary>
        public static AlertMode FromCode(string code)
        {
            if (code == Vibe1.Code)
            {
                return Vibe1;
            }

            if (code == Vibe2.Code)
            {
                return Vibe2;
            }

            if (code == Vibe3.Code)
            {
                return Vibe3;
            }

            if (code == Beep1.Code)
            {
                return Beep1;
            }

            if (code == Beep2.Code)
            {
                return Beep2;
            }
            
            if (code == Beep3.Code)
            {
                return Beep3;
            }

            if (code == VibeBeep1.Code)
            {
                return VibeBeep1;
            }

            if (code == VibeBeep2.Code)
            {
                return VibeBeep2;
            }

            if (code == VibeBeep3.Code)
            {
                return VibeBeep3;
            }

            if (code == LookDown.Code)
            {
                return LookDown;
            }

            return Default;
        }
    }
}
