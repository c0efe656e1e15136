/*
 * Stand-in for Windows' GetPrivateProfileString (KERNEL32.DLL), which Mono does not provide.
 * NrGwCommon.dll.config maps KERNEL32.DLL to this library on Mono; IniFileHandler calls it
 * unchanged. Only the call its callers make is served: one key of one section.
 *
 * Section and key are found without regard to case, the value is trimmed, the default is given
 * when the file, the section or the key is missing, the result is cut to the buffer size, and the
 * count of characters copied (without the terminating NUL) is returned.
 */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) {
        s++;
    }
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) {
        *--end = '\0';
    }
    return s;
}

static unsigned int copy_out(const char *value, char *out, unsigned int size)
{
    size_t n;
    if (out == NULL || size == 0) {
        return 0;
    }
    n = strlen(value);
    if (n > size - 1) {
        n = size - 1;
    }
    memcpy(out, value, n);
    out[n] = '\0';
    return (unsigned int)n;
}

unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                     char *out, unsigned int size, const char *file)
{
    char line[4096];
    char defcopy[4096];
    int in_section = 0;
    FILE *fp;

    snprintf(defcopy, sizeof defcopy, "%s", def ? def : "");
    if (section == NULL || key == NULL || file == NULL || (fp = fopen(file, "r")) == NULL) {
        return copy_out(trim(defcopy), out, size);
    }
    while (fgets(line, sizeof line, fp) != NULL) {
        char *s = trim(line);
        char *eq;
        if (*s == ';' || *s == '#' || *s == '\0') {
            continue;
        }
        if (*s == '[') {
            char *close = strchr(s, ']');
            if (close != NULL) {
                *close = '\0';
                in_section = strcasecmp(trim(s + 1), section) == 0;
            }
            continue;
        }
        if (!in_section || (eq = strchr(s, '=')) == NULL) {
            continue;
        }
        *eq = '\0';
        if (strcasecmp(trim(s), key) == 0) {
            fclose(fp);
            return copy_out(trim(eq + 1), out, size);
        }
    }
    fclose(fp);
    return copy_out(trim(defcopy), out, size);
}
