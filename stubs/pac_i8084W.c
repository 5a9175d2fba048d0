/* Stand-in for pac_i8084W.dll, the 8084W counter module's driver: not the driver itself.
 * It keeps each slot's (0-7) and channel's (0-7) settings in memory, takes the field inputs from
 * PAC_I8084W_INPUT (comma-separated values for channels 0-7: the pulses that reached the channel,
 * or its frequency in Hz in frequency mode), and prints one line for each call that changes the
 * module. A slot or channel out of range gives a nonzero status. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SLOTS 8
#define CHANNELS 8
#define BAD_ARGUMENT (-1)

#define DEFAULT_MODE 3          /* up counter */
#define DEFAULT_LPF_US 1
#define DEFAULT_FREQ_TIMEOUT 1000

typedef struct {
    short mode;
    short xorReg;
    unsigned short lpfUs;
    short lpfStatus;
    short freqMode;
    unsigned short freqTimeout;
    long long clearedAt;        /* the input when the channel was last cleared */
} Channel;

static Channel channels[SLOTS][CHANNELS];
static int initialized;

static void setDefaults(int slot)
{
    for (int ch = 0; ch < CHANNELS; ch++) {
        Channel *c = &channels[slot][ch];
        c->mode = DEFAULT_MODE;
        c->xorReg = 0;
        c->lpfUs = DEFAULT_LPF_US;
        c->lpfStatus = 0;
        c->freqMode = 0;
        c->freqTimeout = DEFAULT_FREQ_TIMEOUT;
    }
}

/* The channel's record, or NULL when the slot or channel is out of range. */
static Channel *channel(int slot, int ch)
{
    if (!initialized) {
        for (int s = 0; s < SLOTS; s++)
            setDefaults(s);
        initialized = 1;
    }
    if (slot < 0 || slot >= SLOTS || ch < 0 || ch >= CHANNELS)
        return NULL;
    return &channels[slot][ch];
}

static int validSlot(int slot)
{
    return channel(slot, 0) != NULL;
}

/* The channel's field input, read from the environment at each call; missing values are 0. */
static long long input(int ch)
{
    const char *text = getenv("PAC_I8084W_INPUT");
    long long value = 0;
    for (int i = 0; text != NULL && i <= ch; i++) {
        char *end;
        value = strtoll(text, &end, 10);
        text = strchr(end, ',');
        if (text != NULL)
            text++;
        else if (i < ch)
            value = 0;
    }
    return value;
}

static void report(int slot, int ch, const char *call, long long value)
{
    printf("8084W slot %d ch %d %s %lld\n", slot, ch, call, value);
    fflush(stdout);
}

short pac_i8084W_GetLibVersion(void)
{
    return 0x0100;
}

short i8084W_GetFirmwareVersion(int slot, short *firmware)
{
    if (!validSlot(slot))
        return BAD_ARGUMENT;
    *firmware = 0x0102;
    return 0;
}

void pac_i8084W_GetLibDate(char *libDate)
{
    strcpy(libDate, __DATE__);
}

short pac_i8084W_InitDriver(int slot)
{
    return validSlot(slot) ? 0 : BAD_ARGUMENT;
}

short pac_i8084W_SetChannelMode(int slot, int ch, short mode)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    c->mode = mode;
    report(slot, ch, "SetChannelMode", mode);
    return 0;
}

short pac_i8084W_ReadChannelMode(int slot, int ch, short *mode)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    *mode = c->mode;
    return 0;
}

void pac_i8084W_RecoverDefaultSetting(int slot)
{
    if (!validSlot(slot))
        return;
    setDefaults(slot);
    printf("8084W slot %d RecoverDefaultSetting\n", slot);
    fflush(stdout);
}

/* A signed 32-bit count and the number of times it wrapped. */
static short readSigned(int slot, int ch, int *cnt, short *overflow)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    long long pulses = input(ch) - c->clearedAt;
    long long wraps = (pulses + 0x80000000LL) >> 32;
    *cnt = (int)(pulses - wraps * 0x100000000LL);
    *overflow = (short)wraps;
    return 0;
}

short pac_i8084W_ReadCntPulseDir(int slot, int ch, int *cnt, short *overflow)
{
    return readSigned(slot, ch, cnt, overflow);
}

short pac_i8084W_ReadCntUpDown(int slot, int ch, int *cnt, short *overflow)
{
    return readSigned(slot, ch, cnt, overflow);
}

short pac_i8084W_ReadCntABPhase(int slot, int ch, int *cnt, short *overflow)
{
    return readSigned(slot, ch, cnt, overflow);
}

short pac_i8084W_ReadCntUp(int slot, int ch, unsigned int *cnt, unsigned short *overflow)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    unsigned long long pulses = (unsigned long long)(input(ch) - c->clearedAt);
    *cnt = (unsigned int)pulses;
    *overflow = (unsigned short)(pulses >> 32);
    return 0;
}

short pac_i8084W_ReadFreq(int slot, int ch, unsigned int *freq)
{
    if (channel(slot, ch) == NULL)
        return BAD_ARGUMENT;
    *freq = (unsigned int)input(ch);
    return 0;
}

short pac_i8084W_ClrCnt(int slot, int ch)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    c->clearedAt = input(ch);
    printf("8084W slot %d ch %d ClrCnt\n", slot, ch);
    fflush(stdout);
    return 0;
}

short pac_i8084W_ReadXorRegister(int slot, int ch, short *xorReg)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    *xorReg = c->xorReg;
    return 0;
}

short pac_i8084W_SetXorRegister(int slot, int ch, short xorReg)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    c->xorReg = xorReg;
    report(slot, ch, "SetXorRegister", xorReg);
    return 0;
}

short pac_i8084W_ReadLowPassFilter_Us(int slot, int ch, unsigned short *us)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    *us = c->lpfUs;
    return 0;
}

short pac_i8084W_SetLowPassFilter_Us(int slot, int ch, unsigned short us)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    c->lpfUs = us;
    report(slot, ch, "SetLowPassFilter_Us", us);
    return 0;
}

void pac_i8084W_ReadLowPassFilter_Status(int slot, int ch, short *status)
{
    Channel *c = channel(slot, ch);
    if (c != NULL)
        *status = c->lpfStatus;
}

void pac_i8084W_SetLowPassFilter_Status(int slot, int ch, short status)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return;
    c->lpfStatus = status;
    report(slot, ch, "SetLowPassFilter_Status", status);
}

void pac_i8084W_ReadFreqMode(int slot, int ch, short *mode)
{
    Channel *c = channel(slot, ch);
    if (c != NULL)
        *mode = c->freqMode;
}

void pac_i8084W_SetFreqMode(int slot, int ch, short mode)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return;
    c->freqMode = mode;
    report(slot, ch, "SetFreqMode", mode);
}

unsigned short pac_i8084W_ReadFreqTimeoutValue(int slot, int ch)
{
    Channel *c = channel(slot, ch);
    return c == NULL ? 0 : c->freqTimeout;
}

void pac_i8084W_SetFreqTimeoutValue(int slot, int ch, unsigned short timeout)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return;
    c->freqTimeout = timeout;
    report(slot, ch, "SetFreqTimeoutValue", timeout);
}

/* Inputs idle low, so each DI bit is the channel's XOR register bit. */
short pac_i8084W_ReadDI_Xor(int slot, short *di)
{
    if (!validSlot(slot))
        return BAD_ARGUMENT;
    short bits = 0;
    for (int ch = 0; ch < CHANNELS; ch++)
        if (channels[slot][ch].xorReg & 1)
            bits |= (short)(1 << ch);
    *di = bits;
    return 0;
}

short pac_i8084W_ReadDI_XorLPF(int slot, short *di)
{
    return pac_i8084W_ReadDI_Xor(slot, di);
}
