/* Stand-in for Windows' kernel32.dll: only the two profile-string functions that ConfigFile calls
 * through DllImport("kernel32"). Built into libkernel32.so beside TalviLia.exe, where Mono finds it.
 * INI files as on Windows: lines [section] and key=value, names without regard to case;
 * a '\' in the path is a folder separator; strings are UTF-8. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static FILE *open_ini(const char *path, const char *mode)
{
	char *p = strdup(path), *c;
	for (c = p; *c; c++)
		if (*c == '\\')
			*c = '/';
	FILE *f = fopen(p, mode);
	free(p);
	return f;
}

static char *trim(char *s)
{
	char *e = s + strlen(s);
	while (isspace((unsigned char)*s))
		s++;
	while (e > s && isspace((unsigned char)e[-1]))
		*--e = '\0';
	return s;
}

/* A copy of line in buf; returns the section's name if the line is [section], else NULL. */
static char *section_of(const char *line, char *buf)
{
	char *s = trim(strcpy(buf, line)), *e = strchr(s, ']');
	if (*s != '[' || !e)
		return NULL;
	*e = '\0';
	return trim(s + 1);
}

/* A copy of line in buf; returns the value if the line is key=value, else NULL. */
static char *value_of(const char *line, const char *key, char *buf)
{
	char *s = strcpy(buf, line), *eq = strchr(s, '=');
	if (!eq)
		return NULL;
	*eq = '\0';
	return strcasecmp(trim(s), key) == 0 ? trim(eq + 1) : NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
	char *ret, int size, const char *path)
{
	char line[4096], buf[4096], *name, *value = NULL;
	int in = 0, n;
	FILE *f = open_ini(path, "r");
	while (f && !value && fgets(line, sizeof line, f)) {
		if ((name = section_of(line, buf)))
			in = strcasecmp(name, section) == 0;
		else if (in)
			value = value_of(line, key, buf);
	}
	if (f)
		fclose(f);
	if (!value)
		value = strcpy(buf, def ? def : "");
	n = (int)strlen(value);
	if (n > size - 1)
		n = size - 1;
	memcpy(ret, value, n);
	ret[n] = '\0';
	return n;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
	char line[4096], buf[4096], *name, *text = NULL;
	size_t len = 0;
	int in = 0, done = 0;
	FILE *out = open_memstream(&text, &len), *f = open_ini(path, "r");
	while (f && fgets(line, sizeof line, f)) {
		if ((name = section_of(line, buf))) {
			if (in && !done)
				done = fprintf(out, "%s=%s\n", key, value);
			in = strcasecmp(name, section) == 0;
		} else if (in && !done && value_of(line, key, buf)) {
			done = fprintf(out, "%s=%s\n", key, value);
			continue;
		}
		fputs(line, out);
		if (!strchr(line, '\n'))
			fputc('\n', out);
	}
	if (f)
		fclose(f);
	if (!done && !in)
		fprintf(out, "[%s]\n", section);
	if (!done)
		fprintf(out, "%s=%s\n", key, value);
	fclose(out);
	f = open_ini(path, "w");
	if (f) {
		fwrite(text, 1, len, f);
		fclose(f);
	}
	free(text);
	return f != NULL;
}
