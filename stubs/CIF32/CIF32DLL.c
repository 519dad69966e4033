/* Stand-in for CIF32DLL.dll, the driver of the Profibus CIF card (no card here). It holds the
 * card's dual-port memory for devices 0..3: DevExchangeIO writes the send data into it and reads
 * the receive area back from it, so data written to an address is read back from it (loopback);
 * DevReadSendData reads the memory as last written. Only the calls ProfibusIfc.cs makes. */
#include <string.h>

#define DEVICES 4
#define DPM_SIZE 7168
static unsigned char dpm[DEVICES][DPM_SIZE];
static int opened[DEVICES];

static int bad(unsigned short dev, unsigned int off, unsigned int size)
{
    return dev >= DEVICES || !opened[dev] || off + size > DPM_SIZE;
}

short DevOpenDriver(unsigned short dev) { if (dev >= DEVICES) return -1; opened[dev] = 1; return 0; }
short DevCloseDriver(unsigned short dev) { if (dev >= DEVICES) return -1; opened[dev] = 0; return 0; }
short DevInitBoard(unsigned short dev, void *address) { return dev < DEVICES && opened[dev] ? 0 : -1; }
short DevExitBoard(unsigned short dev) { return dev < DEVICES && opened[dev] ? 0 : -1; }
short DevSetHostState(unsigned short dev, unsigned short mode, unsigned int timeout) { return dev < DEVICES && opened[dev] ? 0 : -1; }

short DevGetBoardInfo(unsigned short dev, unsigned short size, unsigned char *data)
{
    static const char info[] = "CIF stand-in";
    if (dev >= DEVICES || !opened[dev]) return -1;
    memset(data, 0, size);
    memcpy(data, info, size < sizeof info ? size : sizeof info);
    return 0;
}

short DevExchangeIO(unsigned short dev, unsigned short sendOff, unsigned short sendSize, unsigned char *send,
                    unsigned short recvOff, unsigned short recvSize, unsigned char *recv, unsigned int timeout)
{
    if (bad(dev, sendOff, sendSize) || bad(dev, recvOff, recvSize)) return -1;
    memcpy(dpm[dev] + sendOff, send, sendSize);
    memcpy(recv, dpm[dev] + recvOff, recvSize);
    return 0;
}

short DevReadSendData(unsigned short dev, unsigned short off, unsigned short size, unsigned char *data)
{
    if (bad(dev, off, size)) return -1;
    memcpy(data, dpm[dev] + off, size);
    return 0;
}
