/* Stands in for kernel32's GetPrivateProfileString under Mono (App.config dllmap: kernel32 -> libini.so).
   Mono passes the strings as UTF-8 char* and the StringBuilder as a char* buffer of `size` bytes.
   Looks up [appName] keyName=value like Windows: names compared case-insensitively, whitespace around
   names and values trimmed, lines starting with ';' skipped, one pair of surrounding quotes removed.
   Copies the value (or the default when the file, section or key is missing) cut to size-1 bytes
   (at a UTF-8 character boundary), NUL terminated, and returns the number of chars (bytes) copied. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = '\0';
    return s;
}

static int copy_out(const char *value, char *buffer, int size)
{
    int n = (int)strlen(value);
    if (buffer == NULL || size <= 0) return 0;
    if (n > size - 1)
    {
        n = size - 1;
        while (n > 0 && ((unsigned char)value[n] & 0xC0) == 0x80) n--; /* do not split a UTF-8 character */
    }
    memcpy(buffer, value, n);
    buffer[n] = '\0';
    return n;
}

int GetPrivateProfileString(const char *appName, const char *keyName, const char *def,
                            char *buffer, int size, const char *fileName)
{
    FILE *f;
    char *line = NULL, *s, *eq, *v;
    size_t cap = 0;
    int inSection = 0, n = -1, len;

    if (appName && keyName && fileName && (f = fopen(fileName, "r")) != NULL)
    {
        while (n < 0 && getline(&line, &cap, f) != -1)
        {
            s = line;
            if ((unsigned char)s[0] == 0xEF && (unsigned char)s[1] == 0xBB && (unsigned char)s[2] == 0xBF)
                s += 3; /* UTF-8 BOM */
            s = trim(s);
            if (*s == ';' || *s == '\0') continue;
            if (*s == '[')
            {
                char *end = strchr(s, ']');
                if (end) *end = '\0';
                inSection = strcasecmp(trim(s + 1), appName) == 0;
                continue;
            }
            if (!inSection || (eq = strchr(s, '=')) == NULL) continue;
            *eq = '\0';
            if (strcasecmp(trim(s), keyName) != 0) continue;
            v = trim(eq + 1);
            len = (int)strlen(v);
            if (len >= 2 && (v[0] == '"' || v[0] == '\'') && v[len - 1] == v[0])
            {
                v[len - 1] = '\0';
                v++;
            }
            n = copy_out(v, buffer, size);
        }
        free(line);
        fclose(f);
    }
    if (n < 0)
    {
        char *d = strdup(def ? def : "");
        n = copy_out(trim(d), buffer, size);
        free(d);
    }
    return n;
}
