namespace De.BradeFen.CommonLib.Objects.Online.Enums
{
    /// <summary>
    /// Welche Zeichen ein Eingabefeld annimmt. Die Namen werden verglichen.
    /// </summary>
    public enum TypeOfAllowedInputs
    {
        onlyGreaterThanNull,
        onlyNumbers,
        onlyHex,
        doNotTouch,
        Digits,
        LettersDigitsComma,
        DigitsComma,
        DigitsDotComma,
        DigitsDotCommaStar
    }
}
