/* Stand-in for pac_i8017HW.dll, the 8017HW analog input module's driver: not the driver itself.
 * A card answers in every slot 0-7; each has 8 channels. The inputs come from PAC_I8017HW_AI,
 * comma-separated values for channels 0-7 (volts, or mA in the current range; missing ones 0),
 * read at each call; a value past the chosen range reads as the range's end. A slot, channel or
 * range out of range gives a nonzero status. */
#include <stdlib.h>
#include <string.h>

#define SLOTS 8
#define CHANNELS 8
#define BAD_ARGUMENT (-1)

/* The end of each range, by gain: +/- 10 V, 5 V, 2.5 V, 1.25 V, 20 mA. */
static const float rangeEnd[] = { 10.0f, 5.0f, 2.5f, 1.25f, 20.0f };

short pac_i8017HW_GetLibVersion(void)
{
    return 0x0100;
}

void pac_i8017HW_GetLibDate(char *libDate)
{
    strcpy(libDate, __DATE__);
}

short pac_i8017HW_InitDriver(int slot)
{
    return slot >= 0 && slot < SLOTS ? 0 : BAD_ARGUMENT;
}

short pac_i8017HW_ReadAI(int slot, int ch, int gain, float *value)
{
    if (slot < 0 || slot >= SLOTS || ch < 0 || ch >= CHANNELS
        || gain < 0 || gain >= (int)(sizeof rangeEnd / sizeof rangeEnd[0]))
        return BAD_ARGUMENT;
    const char *text = getenv("PAC_I8017HW_AI");
    float input = 0;
    for (int i = 0; text != NULL && i <= ch; i++) {
        char *end;
        float field = strtof(text, &end);
        if (i == ch)
            input = field;
        text = strchr(end, ',');
        if (text != NULL)
            text++;
    }
    if (input > rangeEnd[gain])
        input = rangeEnd[gain];
    if (input < -rangeEnd[gain])
        input = -rangeEnd[gain];
    *value = input;
    return 0;
}
