/*
 * Flag-style options for hashing a file; each value is its own bit.
 */
namespace FileChecksum
{
    public enum HashOptions
    {
        Nothing = 0x00,
        FileWithChecksum = 0x01,
        WriteChecksum = 0x02
    }
}
