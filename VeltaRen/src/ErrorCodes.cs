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

    /// <summary>
    /// Return codes of the serial, Modbus and FTP transports: 0 is success, failures are
    /// negative (-7 is the transports' own "line not open / no answer").
    /// </summary>
    public enum SERIALCOMM_ERROR_CODES
    {
        SERCOM_NO_ERROR = 0,
        DEVICE_NOT_AVAILABLE = -7,
        WAIT_ABANDONED = -128,
        E_DEVICE_RESPONSE_ERROR = -1100,
        ERROR_CONNECTION_REFUSED = -1225,
        ERROR_DEVICE_TIMEOUT = -1460
    }

    public enum ModbusCommErrCode
    {
        SERCOM_NO_ERROR = SERIALCOMM_ERROR_CODES.SERCOM_NO_ERROR,
        DEVICE_NOT_AVAILABLE = SERIALCOMM_ERROR_CODES.DEVICE_NOT_AVAILABLE
    }
}
