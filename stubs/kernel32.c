/*
 * Stand-in for kernel32.dll's GetPrivateProfileString, the one call IniFileHandler makes.
 * Mono hands the strings over as UTF-8 (App.config maps KERNEL32.DLL to this library).
 * It reads the ini file as UTF-8 text: "[section]" lines and "key=value" lines; names are
 * compared without case, spaces around names and values are dropped, and '\' in the file
 * path is taken as '/'.
 */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

unsigned int GetPrivateProfileString(const char *appName, const char *keyName, const char *defaultValue,
                                     char *returnedString, unsigned int size, const char *fileName)
{
    char path[4096], line[4096];
    const char *value = defaultValue ? defaultValue : "";
    char *p, *eq;
    int inSection = 0;
    FILE *file;

    if (size == 0) return 0;
    snprintf(path, sizeof path, "%s", fileName);
    for (p = path; *p; p++) if (*p == '\\') *p = '/';

    file = fopen(path, "r");
    if (file) {
        while (fgets(line, sizeof line, file)) {
            p = trim(strncmp(line, "\xEF\xBB\xBF", 3) == 0 ? line + 3 : line);
            if (*p == '[') {
                eq = strchr(p, ']');
                if (eq) *eq = '\0';
                inSection = strcasecmp(trim(p + 1), appName) == 0;
            } else if (inSection && (eq = strchr(p, '=')) != NULL) {
                *eq = '\0';
                if (strcasecmp(trim(p), keyName) == 0) {
                    value = trim(eq + 1);
                    break;
                }
            }
        }
    }
    snprintf(returnedString, size, "%s", value);
    if (file) fclose(file);
    return (unsigned int)strlen(returnedString);
}
