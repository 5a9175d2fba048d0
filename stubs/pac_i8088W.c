/* Stand-in for pac_i8088W.dll, the 8088W PWM output module's driver: not the driver itself.
 * A card answers in every slot 0-7; each has 8 channels. It keeps each channel's Hz and duty
 * (read back in tenths), count mode, burst count, hardware trigger state and whether its PWM is
 * active, takes the 8 DI lines as a bitmask from PAC_I8088W_DI, and prints one line for each call
 * that changes the module. A slot or channel out of range gives a nonzero status. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SLOTS 8
#define CHANNELS 8
#define BAD_ARGUMENT (-1)

typedef struct {
    unsigned int hz;
    unsigned short duty;
    unsigned char countMode;
    unsigned short burstCount;
    int trigState;
    int active;
} Channel;

static Channel channels[SLOTS][CHANNELS];

static int validSlot(int slot)
{
    return slot >= 0 && slot < SLOTS;
}

/* The channel's record, or NULL when the slot or channel is out of range. */
static Channel *channel(int slot, int ch)
{
    if (!validSlot(slot) || ch < 0 || ch >= CHANNELS)
        return NULL;
    return &channels[slot][ch];
}

static void report(int slot, int ch, const char *call, long value)
{
    printf("8088W slot %d ch %d %s %ld\n", slot, ch, call, value);
    fflush(stdout);
}

short pac_i8088W_GetLibVersion(void)
{
    return 0x0100;
}

void pac_i8088W_GetLibDate(char *libDate)
{
    strcpy(libDate, __DATE__);
}

short pac_i8088W_InitDriver(int slot)
{
    return validSlot(slot) ? 0 : BAD_ARGUMENT;
}

short pac_i8088W_GetFirmwareVersion(int slot)
{
    return validSlot(slot) ? 0x0103 : BAD_ARGUMENT;
}

static short setAllActive(int slot, int active, const char *call)
{
    if (!validSlot(slot))
        return BAD_ARGUMENT;
    for (int ch = 0; ch < CHANNELS; ch++)
        channels[slot][ch].active = active;
    printf("8088W slot %d %s\n", slot, call);
    fflush(stdout);
    return 0;
}

short pac_i8088W_Sync_Start(int slot)
{
    return setAllActive(slot, 1, "Sync_Start");
}

short pac_i8088W_Sync_Stop(int slot)
{
    return setAllActive(slot, 0, "Sync_Stop");
}

short pac_i8088W_SetHardwareTrigChannel(int slot, int ch, int state)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    c->trigState = state;
    report(slot, ch, "SetHardwareTrigChannel", state);
    return 0;
}

short pac_i8088W_GetHardwareTrigChannel(int slot, int ch, int *state)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    *state = c->trigState;
    return 0;
}

short pac_i8088W_SetPWMDuty(int slot, int ch, unsigned int hz, unsigned short duty)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    c->hz = hz;
    c->duty = duty;
    printf("8088W slot %d ch %d SetPWMDuty %u Hz %u %%\n", slot, ch, hz, duty);
    fflush(stdout);
    return 0;
}

short pac_i8088W_GetRealPWMDuty_Deci(int slot, int ch, unsigned int *hzDeci, unsigned short *dutyDeci)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    *hzDeci = c->hz * 10;
    *dutyDeci = (unsigned short)(c->duty * 10);
    return 0;
}

short pac_i8088W_SetPWMCountMode(int slot, int ch, unsigned char mode)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    c->countMode = mode;
    report(slot, ch, "SetPWMCountMode", mode);
    return 0;
}

short pac_i8088W_SetBurstCount(int slot, int ch, unsigned short count)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    c->burstCount = count;
    report(slot, ch, "SetBurstCount", count);
    return 0;
}

/* The DI lines, read from the environment at each call. */
short pac_i8088W_GetDI(int slot, unsigned short *di, short *perChannel)
{
    if (!validSlot(slot))
        return BAD_ARGUMENT;
    const char *text = getenv("PAC_I8088W_DI");
    *di = (unsigned short)(text == NULL ? 0 : strtoul(text, NULL, 0) & 0xFF);
    for (int ch = 0; ch < CHANNELS; ch++)
        perChannel[ch] = (short)((*di >> ch) & 1);
    return 0;
}

short pac_i8088W_GetPWMActiveState(int slot, int *state, int *perChannel)
{
    if (!validSlot(slot))
        return BAD_ARGUMENT;
    *state = 0;
    for (int ch = 0; ch < CHANNELS; ch++) {
        perChannel[ch] = channels[slot][ch].active;
        *state |= channels[slot][ch].active << ch;
    }
    return 0;
}

static short setActive(int slot, int ch, int active, const char *call)
{
    Channel *c = channel(slot, ch);
    if (c == NULL)
        return BAD_ARGUMENT;
    c->active = active;
    printf("8088W slot %d ch %d %s\n", slot, ch, call);
    fflush(stdout);
    return 0;
}

short pac_i8088W_PWM_Start(int slot, int ch)
{
    return setActive(slot, ch, 1, "PWM_Start");
}

short pac_i8088W_PWM_Stop(int slot, int ch)
{
    return setActive(slot, ch, 0, "PWM_Stop");
}
