/*
 * Stand-in for comdlg32.dll's GetOpenFileName, called by CommonDialog.OpenFileDialog
 * (App.config maps comdlg32.dll to this library). On the terminal it prints the dialog's
 * title and filter, lists the files of the current folder that the selected filter's
 * patterns match, and reads one path from standard input into lpstrFile. An empty line or
 * the end of input is a cancel and returns 0.
 */
#include <stdio.h>
#include <string.h>
#include <dirent.h>
#include <fnmatch.h>

/* CommonDialog.OpenFileName, as Mono marshals it: strings as UTF-8 pointers. */
typedef struct {
    int lStructSize;
    int hwndOwner;
    int hInstance;
    const char *lpstrFilter;
    const char *lpstrCustomFilter;
    int nMaxCustomFilter;
    int nFilterIndex;
    char *lpstrFile;
    int nMaxFile;
    char *lpstrFileTitle;
    int nMaxFileTitle;
    const char *lpstrInitialDir;
    const char *lpstrTitle;
    int flags;
    short nFileOffset;
    short nFileExtension;
    const char *lpstrdefext;
    int lCustData;
    int lpfnHook;
    const char *lpTemplateName;
} OpenFileName;

static int matches(const char *patterns, const char *name)
{
    char list[1024], *pattern, *rest;
    snprintf(list, sizeof list, "%s", patterns);
    for (pattern = strtok_r(list, ";", &rest); pattern; pattern = strtok_r(NULL, ";", &rest))
        if (fnmatch(pattern, name, 0) == 0) return 1;
    return 0;
}

int GetOpenFileName(OpenFileName *ofn)
{
    /* The filter is pairs of "text\0patterns\0", ended by an empty text. */
    const char *text = ofn->lpstrFilter, *patterns = "*";
    char line[4096];
    size_t length;
    int index = 1;
    DIR *dir;
    struct dirent *entry;

    fprintf(stderr, "%s\n", ofn->lpstrTitle ? ofn->lpstrTitle : "");
    while (text && *text) {
        const char *pattern = text + strlen(text) + 1;
        fprintf(stderr, "%c %d: %s %s\n", index == ofn->nFilterIndex ? '*' : ' ', index, text, pattern);
        if (index == ofn->nFilterIndex) patterns = pattern;
        text = pattern + strlen(pattern) + 1;
        index++;
    }
    dir = opendir(".");
    while (dir && (entry = readdir(dir)) != NULL)
        if (matches(patterns, entry->d_name)) fprintf(stderr, "  %s\n", entry->d_name);
    if (dir) closedir(dir);
    fprintf(stderr, "File: ");

    if (!fgets(line, sizeof line, stdin)) return 0;
    length = strcspn(line, "\r\n");
    line[length] = '\0';
    if (length == 0 || (int)length >= ofn->nMaxFile) return 0;
    memcpy(ofn->lpstrFile, line, length + 1);
    return 1;
}
