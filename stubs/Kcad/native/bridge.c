/* Stand-in for the CAD's bridge.dll (built as libbridge.so, which Mono finds for "bridge.dll").
 * It holds the path of the drawing "open in the CAD": at start the environment variable
 * KCAD_PLIK, later the file that OpenCurrentKcdFile was given. No drawing is ever unsaved. */
#include <stdlib.h>
#include <string.h>

static char current_file[500];

static const char *open_file(void)
{
    if (current_file[0] == '\0' && getenv("KCAD_PLIK") != NULL)
        strncpy(current_file, getenv("KCAD_PLIK"), sizeof current_file - 1);
    return current_file;
}

void GetFileName(char *buffer)
{
    strncpy(buffer, open_file(), sizeof current_file - 1);
}

void OpenCurrentKcdFile(const char *file_name)
{
    strncpy(current_file, file_name, sizeof current_file - 1);
}

int CheckMBFileModified(void)
{
    return 0;
}
