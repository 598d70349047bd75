/*
 * Stand-in for the two kernel32 functions RsiConfig.RsiEcatCfg calls, GetPrivateProfileString
 * and WritePrivateProfileString, for Mono on a machine without Windows. ANSI strings; "[section]"
 * and "key=value" ini files; a backslash in the path is taken as a separator. Results are as
 * Windows gives them: the copied length (the default when the key is missing), and non-zero
 * for a written value, the file created when missing.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *unix_path(const char *p)
{
    char *s = strdup(p), *c;
    for (c = s; *c; c++)
        if (*c == '\\')
            *c = '/';
    return s;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s))
        s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = 0;
    return s;
}

/* Reads the whole file as lines; returns the count, 0 when missing. */
static int read_lines(const char *path, char ***lines)
{
    FILE *f = fopen(path, "r");
    char buf[4096];
    int n = 0;
    *lines = NULL;
    if (!f)
        return 0;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        *lines = realloc(*lines, sizeof(char *) * (n + 1));
        (*lines)[n++] = strdup(buf);
    }
    fclose(f);
    return n;
}

/* Is line a "[section]" header; with name, is it that section. */
static int is_section(const char *line, const char *name)
{
    char tmp[4096], *t, *e;
    strncpy(tmp, line, sizeof tmp - 1);
    tmp[sizeof tmp - 1] = 0;
    t = trim(tmp);
    if (*t != '[' || !(e = strchr(t, ']')))
        return 0;
    *e = 0;
    return !name || strcasecmp(trim(t + 1), name) == 0;
}

/* Is line "key=..."; the value is returned through value. */
static int is_key(const char *line, const char *key, char *value, size_t size)
{
    char tmp[4096], *eq;
    strncpy(tmp, line, sizeof tmp - 1);
    tmp[sizeof tmp - 1] = 0;
    if (!(eq = strchr(tmp, '=')))
        return 0;
    *eq = 0;
    if (strcasecmp(trim(tmp), key) != 0)
        return 0;
    if (value) {
        strncpy(value, trim(eq + 1), size - 1);
        value[size - 1] = 0;
    }
    return 1;
}

unsigned int GetPrivateProfileString(const char *app, const char *key, const char *def,
                                     char *ret, unsigned int size, const char *file)
{
    char **lines, value[4096], *path = unix_path(file);
    int n = read_lines(path, &lines), i, in = 0, found = 0;
    size_t len;
    free(path);
    strncpy(value, def ? def : "", sizeof value - 1);
    value[sizeof value - 1] = 0;
    for (i = 0; i < n; i++) {
        if (is_section(lines[i], NULL))
            in = is_section(lines[i], app);
        else if (in && !found && is_key(lines[i], key, value, sizeof value))
            found = 1;
        free(lines[i]);
    }
    free(lines);
    if (size == 0)
        return 0;
    len = strlen(value);
    if (len > size - 1)
        len = size - 1;
    memcpy(ret, value, len);
    ret[len] = 0;
    return (unsigned int)len;
}

int WritePrivateProfileString(const char *app, const char *key, const char *str, const char *file)
{
    char **lines, *path = unix_path(file);
    int n = read_lines(path, &lines), i, in = 0, done = 0;
    FILE *f = fopen(path, "w");
    free(path);
    if (!f)
        return 0;
    for (i = 0; i < n; i++) {
        if (is_section(lines[i], NULL)) {
            if (in && !done) {
                fprintf(f, "%s=%s\n", key, str);
                done = 1;
            }
            in = is_section(lines[i], app);
        }
        if (in && !done && is_key(lines[i], key, NULL, 0)) {
            fprintf(f, "%s=%s\n", key, str);
            done = 1;
        } else {
            fprintf(f, "%s\n", lines[i]);
        }
        free(lines[i]);
    }
    free(lines);
    if (!done) {
        if (!in)
            fprintf(f, "[%s]\n", app);
        fprintf(f, "%s=%s\n", key, str);
    }
    return fclose(f) == 0;
}

unsigned int GetPrivateProfileStringA(const char *app, const char *key, const char *def,
                                      char *ret, unsigned int size, const char *file)
{
    return GetPrivateProfileString(app, key, def, ret, size, file);
}

int WritePrivateProfileStringA(const char *app, const char *key, const char *str, const char *file)
{
    return WritePrivateProfileString(app, key, str, file);
}
