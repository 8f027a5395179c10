/* Stand-in for the two INI-file ("private profile") functions of Windows' kernel32 that
 * MimeMex's Singletons.RegistryAccess imports, for Mono on Linux: GetPrivateProfileString and
 * WritePrivateProfileString on a plain text INI file ("[section]" lines and "key=value" lines,
 * names compared without case). Built into libkernel32.so by MimeMex.csproj; strings arrive as
 * char* (DllImport's default ANSI marshalling). */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    long n;
    char *text;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(n + 1);
    n = (long)fread(text, 1, n, f);
    text[n] = 0;
    fclose(f);
    return text;
}

/* Trims spaces and the line end of [*b, *e). */
static void trim(const char **b, const char **e)
{
    while (*b < *e && isspace((unsigned char)**b)) (*b)++;
    while (*e > *b && isspace((unsigned char)(*e)[-1])) (*e)--;
}

static int same(const char *b, const char *e, const char *name)
{
    return (size_t)(e - b) == strlen(name) && strncasecmp(b, name, e - b) == 0;
}

/* Finds key in section. Gives the value's bounds and the line's bounds, or the end of the
 * section (*line_b == *line_e == where a new key goes) when the key is missing; returns
 * 1 found, 0 section only, -1 no section. */
static int find(const char *text, const char *section, const char *key,
                const char **val_b, const char **val_e, const char **line_b, const char **line_e)
{
    const char *p = text;
    int in_section = 0, seen = 0;
    while (*p) {
        const char *b = p, *e = strchr(p, '\n');
        const char *next = e ? e + 1 : p + strlen(p);
        if (!e) e = next;
        trim(&b, &e);
        if (b < e && *b == '[') {
            const char *nb = b + 1, *ne = memchr(b, ']', e - b);
            if (in_section) { *line_b = *line_e = p; return 0; }
            if (ne) { trim(&nb, &ne); in_section = same(nb, ne, section); seen |= in_section; }
        } else if (in_section && b < e && *b != ';') {
            const char *eq = memchr(b, '=', e - b);
            if (eq) {
                const char *kb = b, *ke = eq, *vb = eq + 1, *ve = e;
                trim(&kb, &ke);
                trim(&vb, &ve);
                if (same(kb, ke, key)) {
                    *val_b = vb; *val_e = ve; *line_b = p; *line_e = next;
                    return 1;
                }
            }
        }
        p = next;
    }
    *line_b = *line_e = p;
    return seen ? 0 : -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    char *text = path ? read_file(path) : NULL;
    const char *vb = def ? def : "", *ve = vb + strlen(vb), *lb, *le;
    int n;
    if (size <= 0) { free(text); return 0; }
    if (text && section && key && find(text, section, key, &vb, &ve, &lb, &le) != 1) {
        vb = def ? def : "";
        ve = vb + strlen(vb);
    }
    n = (int)(ve - vb) < size - 1 ? (int)(ve - vb) : size - 1;
    memcpy(ret, vb, n);
    ret[n] = 0;
    free(text);
    return n;
}

long long WritePrivateProfileString(const char *section, const char *key, const char *value,
                                    const char *path)
{
    char *text, *empty = "";
    const char *vb, *ve, *lb, *le;
    int found;
    FILE *f;
    if (!section || !key || !path) return 0;
    text = read_file(path);
    found = find(text ? text : empty, section, key, &vb, &ve, &lb, &le);
    if (!text) text = strdup(empty);
    f = fopen(path, "wb");
    if (!f) { free(text); return 0; }
    fwrite(text, 1, lb - text, f);
    if (found != 1 && lb > text && lb[-1] != '\n') fputc('\n', f);
    if (found == -1) fprintf(f, "[%s]\n", section);
    if (value) fprintf(f, "%s=%s\n", key, value);
    fputs(le, f);
    fclose(f);
    free(text);
    return 1;
}
