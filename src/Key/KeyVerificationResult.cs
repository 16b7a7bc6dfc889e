/*
 * Lists the four outcomes a key check reports, with valid numbered zero.
 */
namespace SendClipboard.Key
{
    public enum KeyVerificationResult
    {
        KeyIsValid = 0,
        KeyIsInvalid = 1,
        KeyBlackListed = 2,
        KeyPhoney = 3
    }
}
