/* Stand-in for the three user32.dll calls of WindowsMethods (built as libuser32.so). There is no
 * Win32 window tree under Mono, so the add-in's windows stay top-level: the calls do nothing. */
#include <stdint.h>

intptr_t SetParent(intptr_t child, intptr_t new_parent) { return 0; }
int GetWindowLong(intptr_t window, int index) { return 0; }
int SetWindowLong(intptr_t window, int index, int new_long) { return 0; }
