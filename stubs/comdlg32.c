/*
 * Stand-in for comdlg32.dll's GetOpenFileName, called by CommonDialog.OpenFileDialog
 * (App.config maps comdlg32.dll to this library). On the terminal it prints the dialog's
 * title and filter, lists the files of the current folder that the filter's patterns
 * match, and reads one path from standard input into lpstrFile. An empty line or the end
 * of input is a cancel and returns 0.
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
    /* Mono passes lpstrFilter only up to its first '\0': the first filter's text, whose
       patterns stand in its parentheses, as in "All (*.psu;*.mem)". */
    const char *filter = ofn->lpstrFilter ? ofn->lpstrFilter : "";
    const char *open = strchr(filter, '('), *close = open ? strchr(open, ')') : NULL;
    char patterns[1024] = "*", line[4096];
    size_t length;
    DIR *dir;
    struct dirent *entry;

    if (open && close)
        snprintf(patterns, sizeof patterns, "%.*s", (int)(close - open - 1), open + 1);
    fprintf(stderr, "%s\n%s\n", ofn->lpstrTitle ? ofn->lpstrTitle : "", filter);
    dir = opendir(".");
    while (dir && (entry = readdir(dir)) != NULL)
        if (matches(patterns, entry->d_name)) fprintf(stderr, "  %s\n", entry->d_name);
    if (dir) closedir(dir);
    fprintf(stderr, "File: ");

    clearerr(stdin); /* each dialog reads afresh, even after an earlier end of input */
    if (!fgets(line, sizeof line, stdin)) return 0;
    length = strcspn(line, "\r\n");
    line[length] = '\0';
    if (length == 0 || (int)length >= ofn->nMaxFile) return 0;
    memcpy(ofn->lpstrFile, line, length + 1);
    return 1;
}
