/* Stand-in for pac_i8024W.dll, the 8024W analog output module's driver: not the driver itself.
 * A card answers in every slot 0-7; each has 4 channels. It keeps the last value written to each
 * channel and prints one line for each output. A slot or channel out of range gives a nonzero
 * status. pac_i8024W_TestReadBack, which the real module lacks, is there for tests only. */
#include <stdio.h>
#include <string.h>

#define SLOTS 8
#define CHANNELS 4
#define BAD_ARGUMENT (-1)

/* Which call wrote the channel's last value. */
enum { VOLTAGE_OUT, CURRENT_OUT, VOLTAGE_OUT_HEX, CURRENT_OUT_HEX, NOTHING_WRITTEN = -1 };

typedef struct {
    int call;
    float value;
} Output;

static Output outputs[SLOTS][CHANNELS];
static int initialized;

static Output *output(int slot, int ch)
{
    if (!initialized) {
        for (int s = 0; s < SLOTS; s++)
            for (int c = 0; c < CHANNELS; c++)
                outputs[s][c].call = NOTHING_WRITTEN;
        initialized = 1;
    }
    if (slot < 0 || slot >= SLOTS || ch < 0 || ch >= CHANNELS)
        return NULL;
    return &outputs[slot][ch];
}

static short store(int slot, int ch, int call, float value, const char *name, const char *format)
{
    Output *o = output(slot, ch);
    if (o == NULL)
        return BAD_ARGUMENT;
    o->call = call;
    o->value = value;
    printf("8024W slot %d ch %d %s ", slot, ch, name);
    printf(format, value);
    printf("\n");
    fflush(stdout);
    return 0;
}

short pac_i8024W_GetLibVersion(void)
{
    return 0x0100;
}

void pac_i8024W_GetLibDate(char *libDate)
{
    strcpy(libDate, __DATE__);
}

short pac_i8024W_InitDriver(int slot)
{
    return output(slot, 0) != NULL ? 0 : BAD_ARGUMENT;
}

short pac_i8024W_VoltageOut(int slot, int ch, float volts)
{
    return store(slot, ch, VOLTAGE_OUT, volts, "VoltageOut", "%.3f");
}

short pac_i8024W_CurrentOut(int slot, int ch, float milliAmps)
{
    return store(slot, ch, CURRENT_OUT, milliAmps, "CurrentOut", "%.3f");
}

short pac_i8024W_VoltageOut_Hex(int slot, int ch, short data)
{
    return store(slot, ch, VOLTAGE_OUT_HEX, data, "VoltageOut_Hex", "%.0f");
}

short pac_i8024W_CurrentOut_Hex(int slot, int ch, short data)
{
    return store(slot, ch, CURRENT_OUT_HEX, data, "CurrentOut_Hex", "%.0f");
}

/* For tests only: the call that last wrote the channel (-1 for none) and its value. */
short pac_i8024W_TestReadBack(int slot, int ch, int *call, float *value)
{
    Output *o = output(slot, ch);
    if (o == NULL)
        return BAD_ARGUMENT;
    *call = o->call;
    *value = o->value;
    return 0;
}
