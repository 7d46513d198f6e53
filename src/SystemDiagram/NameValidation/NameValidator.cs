namespace NationalInstruments.DAQmx.NameValidation
{
    /// <summary>
    /// The kind of name being checked.
    /// </summary>
    public enum NameValidationType
    {
        /// <summary>
        /// A device name (hardware alias), which the driver puts in front of channel and line
        /// names, as in "Dev1/port0/line3".
        /// </summary>
        Device
    }

    /// <summary>
    /// The result of <see cref="NameValidator.ValidateName"/>.
    /// </summary>
    public enum NameValidationErrorCode
    {
        NoError,

        /// <summary>
        /// The name is null or empty.
        /// </summary>
        EmptyName,

        /// <summary>
        /// The name holds a character other than a letter, a digit, '-' or '_'.
        /// </summary>
        InvalidCharacter
    }

    /// <summary>
    /// Checks names given to hardware.
    /// </summary>
    public static class NameValidator
    {
        /// <summary>
        /// A device name must not be empty and may hold only letters, digits, '-' and '_'. A '/'
        /// would split the name where it is joined to a line name ("Dev1/port0/line3"), white space
        /// would split the "/dev:Dev1" argument that launches the test panel, and parentheses are
        /// what the default alias replaces (a model "USB-6001 (OEM)" gives "USB-6001_OEM"). '-' and
        /// '_' appear in the default aliases ("FD1-Bank1", "Mod1_2").
        /// </summary>
        public static NameValidationErrorCode ValidateName(string name, NameValidationType type)
        {
            if (string.IsNullOrEmpty(name))
            {
                return NameValidationErrorCode.EmptyName;
            }

            foreach (char character in name)
            {
                if (!char.IsLetterOrDigit(character) && character != '-' && character != '_')
                {
                    return NameValidationErrorCode.InvalidCharacter;
                }
            }

            return NameValidationErrorCode.NoError;
        }
    }
}
