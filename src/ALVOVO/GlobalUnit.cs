/*
 * Defines the unit codes and the byte offsets of a device record in two layouts; V2 inserts
 * time-of-day bytes, so every field from the unit onward sits four bytes later than in V1.
 */
namespace ALVOVO
{
    public enum GlobalUnit : int
    {
        /// <summary>
        /// The codes are explicit, so only the ints 1 and 17 cast to named units.
        /// </summary>
        Metric = 1,
        IACS = 17,
    }

    public enum RECORD_BYTES_V1 : int
    {
        /// <summary>
        /// V1 spans offsets 0 to 14, 15 bytes; the current number is stored high byte first, while
        /// temperature, coefficient and value are stored low byte first.
        /// </summary>
        BYTE_RECORD_START = 0,
        BYTE_CUR_NO_HIGH = 1,
        BYTE_CUR_NO_LOW = 2,
        BYTE_DATE_YEAR = 3,
        BYTE_DATE_MONTH = 4,
        BYTE_DATE_DAY = 5,
        BYTE_UNIT = 6,
        BYTE_COMP = 7,
        BYTE_TEMP_LOW = 8,
        BYTE_TEMP_HIGH = 9,
        BYTE_COEFF_LOW = 10,
        BYTE_COEFF_HIGH = 11,
        BYTE_VALUE_LOW = 12,
        BYTE_VALUE_HIGH = 13,
        BYTE_RECORD_END = 14,
    }

    public enum RECORD_BYTES_V2 : int
    {
        BYTE_RECORD_START = 0,
        BYTE_CUR_NO_HIGH = 1,
        BYTE_CUR_NO_LOW = 2,
        /// <summary>
        /// Offset 3 has no name in V2, so the date starts at 4 and the record spans 19 bytes,
        /// offsets 0 to 18.
        /// </summary>
        BYTE_DATE_YEAR = 4,
        BYTE_DATE_MONTH = 5,
        BYTE_DATE_DAY = 6,
        BYTE_DATE_HOUR = 7,
        BYTE_DATE_MINUTE = 8,
        BYTE_DATE_SECOND = 9,
        BYTE_UNIT = 10,
        BYTE_COMP = 11,
        BYTE_TEMP_LOW = 12,
        BYTE_TEMP_HIGH = 13,
        BYTE_COEFF_LOW = 14,
        BYTE_COEFF_HIGH = 15,
        BYTE_VALUE_LOW = 16,
        BYTE_VALUE_HIGH = 17,
        BYTE_RECORD_END = 18,
    }
}
