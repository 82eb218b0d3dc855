/*
 * Defines QR error correction levels, data encoding modes and ECI character set identifiers as
 * enums with explicit numeric values.
 */
using System;

namespace QRScaner.Common
{
    /// <summary>
    /// Cредний код коррекции ошибок распознавания
    /// Не все файлы могут быть закодированы однозначно путем ввода цифр, букв, байтов и т. д. 
    /// При указании восстановления кода в случае повреждения кода QR-кода - процент.
    /// Минимум низкий (~ 7%), еще 15% (~ 15%), 25% (~ 25%), максимум 30% (~ 30%).
    /// Чем выше проходимость, тем больше места занимает QR-код и выше его плотность.
    /// Большой - высокий код, содержимое QR-кода должно быть разблокировано и закодировано без потерь информации.
    /// Напротив, низкий код, содержимое QR-кода поддается более точному распознаванию.
    /// </summary>
    public enum ECCLevel
    {
        /// <summary>
        /// Values rise with recovery capacity, from L as the lowest to H as the highest.
        /// </summary>
        L = 0,
        M = 1,
        Q = 2,
        H = 3
    }

    /// <summary>
    /// Набор символов для графиков
    /// </summary>
    public enum EncodingMode
    {
        /// <summary>
        /// The values match the four-bit QR mode indicators, and ECI at 7 breaks the power-of-two
        /// pattern, so members are not flags to combine.
        /// </summary>
        Numeric = 1,
        Alphanumeric = 2,
        Byte = 4,
        Kanji = 8,
        ECI = 7
    }

    /// <summary>
    /// Набор символов для графиков
    /// </summary>
    public enum EciMode
    {
        /// <summary>
        /// Non-default values are the standard ECI assignment numbers for each character set.
        /// </summary>
        Default = 0,
        Iso8859_1 = 3,
        Iso8859_2 = 4,
        Utf8 = 26
    }

}
