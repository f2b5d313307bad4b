/*
 * Stands in for kernel32.dll's GetPrivateProfileString and WritePrivateProfileString, which the main
 * window and the dialogs import to read se.ini and the settings file. Built by the project with gcc and
 * mapped by the dllmap in App.config. Windows semantics: section and key are looked up without regard to
 * case, the value is trimmed (and unquoted), the default is copied when the key is missing, the copy is
 * zero-terminated and its length returned; writing creates the file, the section or the key as needed,
 * a NULL value deletes the key and a NULL key deletes the section.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *read_file(const char *path, long *len)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    *len = 0;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    *len = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(*len + 1);
    if (fread(buf, 1, *len, f) != (size_t)*len)
        *len = 0;
    buf[*len] = 0;
    fclose(f);
    return buf;
}

/* Trims [*s, *e) in place of white space and carriage returns. */
static void trim(const char **s, const char **e)
{
    while (*s < *e && isspace((unsigned char)**s))
        (*s)++;
    while (*e > *s && isspace((unsigned char)(*e)[-1]))
        (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/* Finds the section header ("[name]"); returns the offset after its line, or -1; *header is where it starts. */
static long find_section(const char *buf, long len, const char *section, long *header)
{
    long pos = 0;
    while (pos < len) {
        const char *s = buf + pos, *nl = memchr(s, '\n', len - pos), *e = nl ? nl : buf + len;
        long next = (e - buf) + (nl ? 1 : 0);
        trim(&s, &e);
        *header = pos;
        if (e - s >= 2 && *s == '[' && e[-1] == ']' && (s++, e--, trim(&s, &e), same(s, e, section)))
            return next;
        pos = next;
    }
    return -1;
}

/*
 * Within the section starting at offset start, finds the key's line. Sets *line and *line_end to the whole
 * line (with its line feed), *val and *val_end to the trimmed value; returns 1 when found. *section_end is
 * where the section ends (the next header or the end of the file), after its last non-blank line.
 */
static int find_key(const char *buf, long len, long start, const char *key, long *line, long *line_end,
                    const char **val, const char **val_end, long *section_end)
{
    long pos = start;
    *section_end = start;
    while (pos < len) {
        const char *s = buf + pos, *nl = memchr(s, '\n', len - pos), *e = nl ? nl : buf + len, *eq;
        long next = (e - buf) + (nl ? 1 : 0);
        trim(&s, &e);
        if (s < e && *s == '[')
            break;
        if (s < e)
            *section_end = next;
        eq = memchr(s, '=', e - s);
        if (s < e && *s != ';' && eq) {
            const char *k = s, *ke = eq, *v = eq + 1, *ve = e;
            trim(&k, &ke);
            trim(&v, &ve);
            if (same(k, ke, key)) {
                if (ve - v >= 2 && (*v == '"' || *v == '\'') && ve[-1] == *v)
                    v++, ve--;
                *line = pos;
                *line_end = next;
                *val = v;
                *val_end = ve;
                return 1;
            }
        }
        pos = next;
    }
    return 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *out, int size,
                            const char *path)
{
    long len, start, header, line, line_end, section_end;
    const char *v = def ? def : "", *ve = v + strlen(v);
    char *buf = read_file(path, &len);
    int n;
    if (size <= 0)
        return 0;
    if (buf && section && key && (start = find_section(buf, len, section, &header)) >= 0)
        find_key(buf, len, start, key, &line, &line_end, &v, &ve, &section_end);
    n = (int)(ve - v) < size - 1 ? (int)(ve - v) : size - 1;
    memmove(out, v, n);
    out[n] = 0;
    free(buf);
    return n;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    long len, start, header, line = 0, line_end = 0, section_end, cut_from, cut_to;
    const char *v, *ve;
    char *buf = read_file(path, &len), *add = NULL;
    FILE *f;
    if (!section)
        return 0;
    if (!buf)
        buf = calloc(1, 1);
    start = find_section(buf, len, section, &header);
    if (start < 0) {
        if (!key || !value) {
            free(buf);
            return 1;
        }
        add = malloc(strlen(section) + strlen(key) + strlen(value) + 16);
        sprintf(add, "%s[%s]\n%s=%s\n", len > 0 && buf[len - 1] != '\n' ? "\n" : "", section, key, value);
        cut_from = cut_to = len;
    } else if (!key) {
        find_key(buf, len, start, "", &line, &line_end, &v, &ve, &section_end);
        cut_from = header;
        cut_to = section_end;
    } else if (find_key(buf, len, start, key, &line, &line_end, &v, &ve, &section_end)) {
        cut_from = line;
        cut_to = line_end;
        if (value) {
            add = malloc(strlen(key) + strlen(value) + 4);
            sprintf(add, "%s=%s\n", key, value);
        }
    } else {
        if (!value) {
            free(buf);
            return 1;
        }
        add = malloc(strlen(key) + strlen(value) + 5);
        sprintf(add, "%s%s=%s\n", section_end > 0 && buf[section_end - 1] != '\n' ? "\n" : "", key, value);
        cut_from = cut_to = section_end;
    }
    f = fopen(path, "wb");
    if (!f) {
        free(buf);
        free(add);
        return 0;
    }
    fwrite(buf, 1, cut_from, f);
    if (add)
        fputs(add, f);
    fwrite(buf + cut_to, 1, len - cut_to, f);
    fclose(f);
    free(buf);
    free(add);
    return 1;
}
