namespace VeltaRen
{
    /// <summary>
    /// Driver-level return codes; 0 means success and failures are negative.
    /// </summary>
    public class ErrorCodes
    {
        public const short DRV_NO_ERROR = 0;
        public const short DRV_READ_STATE_ERROR = -3;
        public const short DRV_CMD_ACTIVE = -4;

        public ErrorCodes()
        {
        }
    }
}
