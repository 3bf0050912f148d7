/*
 * libac.c - stand-in for the maker's native libac.dll (the wlca.dat reader of the WL4 CNC),
 * which is not available. It exports the 32 GLOBAL_DATA_* functions KaBit calls
 * (src/MainForm.Libac.cs) and reads a plain-text form of wlca.dat defined here.
 * Build: gcc -shared -fPIC -o libac.so libac.c   (KaBit writes it beside the exe as libac.dll)
 *
 * Text wlca.dat: one record per line; '#' starts a comment line; blank lines are skipped;
 * fields are separated by spaces/tabs; numbers are decimal or 0x-hex. NAME is one word;
 * COMMENT is the rest of the line (may be empty). Names and comments are bytes in the
 * file's own encoding; the reader converts them by the code page the caller passes:
 * 0 = Windows-1251, 1 = KOI8-R, 2 = UTF-8 (any other value: bytes copied as they are).
 *
 *   timers N                                             number of timers
 *   out  N BADDR DAT_IND DAT_LEN IRQ INIT NAME           output driver table entry
 *   in   N BADDR DAT_IND DAT_LEN IRQ INIT NAME           input driver table entry
 *   sig  TYPE INOUT BADDR PORT BIT DRV POS NUMBER NAME [COMMENT]   I/O signal
 *   bool NUMBER NAME [COMMENT]                           boolean element (ToBool)
 *
 * N / TYPE: driver type, 1 = MSI board (bit = (PORT - BADDR) * 8 + BIT, BADDR = board
 * address, e.g. 0x120 board 1, 0x128 board 2), 7 = MSI CAN (bit = PORT * 8 + BIT - DAT_IND * 8
 * of the type-7 driver, BADDR = board 1 or 2). INOUT: 0 = input, 1 = output.
 * DRV: driver index, POS: position in the driver, NUMBER: element number.
 *
 * Paths may be joined with Windows' '\' (KaBit does); it is taken as '/', as Windows would.
 * Both loaders read the whole file; they return 0, or 1 if the file cannot be read,
 * 2 on a malformed line, 3 on a null handle or no memory.
 * getNameDrv(n) gives the NAME of the first driver of type n (out, then in).
 * The string getters write at most SIZE bytes (with the NUL, whole UTF-8 characters)
 * and return the bytes written, -1 if there is no such item. Number getters give -1
 * for an index out of range. ToBool writes "NUMBER<TAB>NAME<TAB>COMMENT" in UTF-8 per
 * element and returns the count, -1 if it cannot write.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { int n, baddr, dat_ind, dat_len, irq, init; char *name; } Drv;
typedef struct { int type, inout, baddr, port, bit, drv, pos, number; char *name, *ext; } Sig;
typedef struct { int number; char *name, *ext; } Elem;
typedef struct {
	Drv *out, *in; int nout, nin;
	Sig *sig; int nsig;
	Elem *el; int nel;
	int timers;
} Data;

/* 0x80..0xBF of Windows-1251 and of KOI8-R, as Unicode */
static const unsigned short cp1251_hi[64] = {
	0x0402, 0x0403, 0x201A, 0x0453, 0x201E, 0x2026, 0x2020, 0x2021,
	0x20AC, 0x2030, 0x0409, 0x2039, 0x040A, 0x040C, 0x040B, 0x040F,
	0x0452, 0x2018, 0x2019, 0x201C, 0x201D, 0x2022, 0x2013, 0x2014,
	0xFFFD, 0x2122, 0x0459, 0x203A, 0x045A, 0x045C, 0x045B, 0x045F,
	0x00A0, 0x040E, 0x045E, 0x0408, 0x00A4, 0x0490, 0x00A6, 0x00A7,
	0x0401, 0x00A9, 0x0404, 0x00AB, 0x00AC, 0x00AD, 0x00AE, 0x0407,
	0x00B0, 0x00B1, 0x0406, 0x0456, 0x0491, 0x00B5, 0x00B6, 0x00B7,
	0x0451, 0x2116, 0x0454, 0x00BB, 0x0458, 0x0405, 0x0455, 0x0457 };
static const unsigned short koi8_hi[64] = {
	0x2500, 0x2502, 0x250C, 0x2510, 0x2514, 0x2518, 0x251C, 0x2524,
	0x252C, 0x2534, 0x253C, 0x2580, 0x2584, 0x2588, 0x258C, 0x2590,
	0x2591, 0x2592, 0x2593, 0x2320, 0x25A0, 0x2219, 0x221A, 0x2248,
	0x2264, 0x2265, 0x00A0, 0x2321, 0x00B0, 0x00B2, 0x00B7, 0x00F7,
	0x2550, 0x2551, 0x2552, 0x0451, 0x2553, 0x2554, 0x2555, 0x2556,
	0x2557, 0x2558, 0x2559, 0x255A, 0x255B, 0x255C, 0x255D, 0x255E,
	0x255F, 0x2560, 0x2561, 0x0401, 0x2562, 0x2563, 0x2564, 0x2565,
	0x2566, 0x2567, 0x2568, 0x2569, 0x256A, 0x256B, 0x256C, 0x00A9 };
/* KOI8-R 0xC0..0xDF "юабцдефгхийклмнопярстужвьызшэщчъ" as U+04xx; 0xE0..0xFF = same - 0x20 */
static const unsigned char koi8_lo[32] = {
	0x4E, 0x30, 0x31, 0x46, 0x34, 0x35, 0x44, 0x33, 0x45, 0x38, 0x39, 0x3A, 0x3B, 0x3C, 0x3D, 0x3E,
	0x3F, 0x4F, 0x40, 0x41, 0x42, 0x43, 0x36, 0x32, 0x4C, 0x4B, 0x37, 0x48, 0x4D, 0x49, 0x47, 0x4A };

static unsigned ucs(unsigned char c, int cp)
{
	if (c < 0x80) return c;
	if (c < 0xC0) return cp == 0 ? cp1251_hi[c - 0x80] : koi8_hi[c - 0x80];
	if (cp == 0) return 0x0410 + (c - 0xC0);
	return 0x0400 + koi8_lo[c & 0x1F] - (c >= 0xE0 ? 0x20 : 0);
}

/* src (file encoding cp) -> UTF-8 in dst[size]; whole characters only; returns bytes written */
static int conv(const char *src, int cp, char *dst, int size)
{
	int o = 0;
	if (!dst || size <= 0) return 0;
	for (const unsigned char *s = (const unsigned char *)(src ? src : ""); *s; ) {
		char u[4]; int k = 0;
		if (cp == 0 || cp == 1) {
			unsigned c = ucs(*s++, cp);
			if (c < 0x80) u[k++] = (char)c;
			else if (c < 0x800) { u[k++] = (char)(0xC0 | c >> 6); u[k++] = (char)(0x80 | (c & 0x3F)); }
			else { u[k++] = (char)(0xE0 | c >> 12); u[k++] = (char)(0x80 | (c >> 6 & 0x3F)); u[k++] = (char)(0x80 | (c & 0x3F)); }
		} else {   /* UTF-8 or unknown: copy one (UTF-8) character */
			int len = *s >= 0xF0 ? 4 : *s >= 0xE0 ? 3 : *s >= 0xC0 ? 2 : 1;
			while (k < len && *s) u[k++] = (char)*s++;
		}
		if (o + k > size - 1) break;
		memcpy(dst + o, u, k); o += k;
	}
	dst[o] = 0;
	return o;
}

static void clear(Data *d)
{
	for (int i = 0; i < d->nout; i++) free(d->out[i].name);
	for (int i = 0; i < d->nin; i++) free(d->in[i].name);
	for (int i = 0; i < d->nsig; i++) { free(d->sig[i].name); free(d->sig[i].ext); }
	for (int i = 0; i < d->nel; i++) { free(d->el[i].name); free(d->el[i].ext); }
	free(d->out); free(d->in); free(d->sig); free(d->el);
	memset(d, 0, sizeof *d);
}

/* next field of *p: a number (decimal or 0x-hex) into *v; returns 0 if there is none */
static int num(char **p, int *v)
{
	char *s = *p + strspn(*p, " \t"), *e;
	int neg = (*s == '-');
	const char *t = s + neg;
	int hex = (t[0] == '0' && (t[1] == 'x' || t[1] == 'X'));
	long x = strtol(t + (hex ? 2 : 0), &e, hex ? 16 : 10);
	if (e == t + (hex ? 2 : 0) || (*e && *e != ' ' && *e != '\t')) return 0;
	*v = (int)(neg ? -x : x); *p = e;
	return 1;
}

static char *dupn(const char *s, size_t n)
{
	char *r = malloc(n + 1);
	if (r) { memcpy(r, s, n); r[n] = 0; }
	return r;
}

/* NAME (one word) and, if ext, COMMENT (rest of line, trimmed); returns 0 on no name / no memory */
static int words(char **p, char **name, char **ext)
{
	char *s = *p + strspn(*p, " \t");
	size_t n = strcspn(s, " \t");
	if (n == 0) return 0;
	*name = dupn(s, n);
	s += n; s += strspn(s, " \t");
	if (ext) {
		size_t m = strlen(s);
		while (m && (s[m - 1] == ' ' || s[m - 1] == '\t')) m--;
		*ext = dupn(s, m);
		return *name && *ext;
	}
	return *name && !*s;
}

/* make room for one more item in arr (keeps arr on failure) */
#define GROW(arr, cnt) ((tmp = realloc(arr, (cnt + 1) * sizeof *arr)) != NULL && (arr = tmp, 1))

static int parse_line(Data *d, char *s)
{
	char key[8]; int n = 0;
	void *tmp;
	s += strspn(s, " \t");
	if (*s == 0 || *s == '#') return 0;
	if (sscanf(s, "%7s%n", key, &n) != 1) return 2;
	s += n;
	if (!strcmp(key, "timers"))
		return num(&s, &d->timers) && !s[strspn(s, " \t")] ? 0 : 2;
	if (!strcmp(key, "out") || !strcmp(key, "in")) {
		Drv r = {0};
		if (!(num(&s, &r.n) && num(&s, &r.baddr) && num(&s, &r.dat_ind) && num(&s, &r.dat_len)
			&& num(&s, &r.irq) && num(&s, &r.init) && words(&s, &r.name, NULL))) { free(r.name); return 2; }
		if (key[0] == 'o' ? !GROW(d->out, d->nout) : !GROW(d->in, d->nin)) { free(r.name); return 3; }
		if (key[0] == 'o') d->out[d->nout++] = r; else d->in[d->nin++] = r;
		return 0;
	}
	if (!strcmp(key, "sig")) {
		Sig r = {0};
		if (!(num(&s, &r.type) && num(&s, &r.inout) && num(&s, &r.baddr) && num(&s, &r.port) && num(&s, &r.bit)
			&& num(&s, &r.drv) && num(&s, &r.pos) && num(&s, &r.number) && words(&s, &r.name, &r.ext)))
			{ free(r.name); free(r.ext); return 2; }
		if (!GROW(d->sig, d->nsig)) { free(r.name); free(r.ext); return 3; }
		d->sig[d->nsig++] = r;
		return 0;
	}
	if (!strcmp(key, "bool")) {
		Elem r = {0};
		if (!(num(&s, &r.number) && words(&s, &r.name, &r.ext))) { free(r.name); free(r.ext); return 2; }
		if (!GROW(d->el, d->nel)) { free(r.name); free(r.ext); return 3; }
		d->el[d->nel++] = r;
		return 0;
	}
	return 2;
}

/* fopen of a path joined with '\' (as the real libac.dll opens it on Windows) */
static FILE *open_path(const char *path, const char *mode)
{
	char *p = path ? dupn(path, strlen(path)) : NULL;
	FILE *f;
	if (!p) return NULL;
	for (char *s = p; *s; s++) if (*s == '\\') *s = '/';
	f = fopen(p, mode);
	free(p);
	return f;
}

static int load(Data *d, const char *path)
{
	FILE *f; long len; char *buf;
	if (!d) return 3;
	clear(d);
	if (!path || !(f = open_path(path, "rb"))) return 1;
	if (fseek(f, 0, SEEK_END) || (len = ftell(f)) < 0 || fseek(f, 0, SEEK_SET)) { fclose(f); return 1; }
	if (!(buf = malloc(len + 1))) { fclose(f); return 3; }
	if (fread(buf, 1, len, f) != (size_t)len) { free(buf); fclose(f); return 1; }
	fclose(f);
	buf[len] = 0;
	int rc = 0;
	char *line = buf;
	if (!strncmp(line, "\xEF\xBB\xBF", 3)) line += 3;   /* UTF-8 BOM */
	while (line && !rc) {
		char *nl = strchr(line, '\n');
		if (nl) *nl = 0;
		size_t m = strlen(line);
		if (m && line[m - 1] == '\r') line[m - 1] = 0;
		rc = parse_line(d, line);
		line = nl ? nl + 1 : NULL;
	}
	free(buf);
	if (rc) clear(d);
	return rc;
}

#define D ((Data *)data)
#define OK_SIG (D && i >= 0 && i < D->nsig)

void *GLOBAL_DATA_Create(void) { return calloc(1, sizeof(Data)); }
int GLOBAL_DATA_loadFile(void *data, const char *path) { return load(D, path); }
int GLOBAL_DATA_loadDescriptionSignal(void *data, const char *path) { return load(D, path); }

int GLOBAL_DATA_num_out_boards(void *data) { return D ? D->nout : 0; }
int GLOBAL_DATA_num_in_boards(void *data) { return D ? D->nin : 0; }
int GLOBAL_DATA_num_elem(void *data) { return D ? D->nel : 0; }
int GLOBAL_DATA_io_count_sig(void *data) { return D ? D->nsig : 0; }
int GLOBAL_DATA_num_timers(void *data) { return D ? D->timers : 0; }

#define DRV_GET(tbl, cnt, field) (D && i >= 0 && i < D->cnt ? D->tbl[i].field : -1)
int GLOBAL_DATA_out_drv_tbl_n(void *data, int i) { return DRV_GET(out, nout, n); }
int GLOBAL_DATA_out_drv_tbl_baddr(void *data, int i) { return DRV_GET(out, nout, baddr); }
int GLOBAL_DATA_out_drv_tbl_dat_ind(void *data, int i) { return DRV_GET(out, nout, dat_ind); }
int GLOBAL_DATA_out_drv_tbl_dat_len(void *data, int i) { return DRV_GET(out, nout, dat_len); }
int GLOBAL_DATA_out_drv_tbl_IRQ(void *data, int i) { return DRV_GET(out, nout, irq); }
int GLOBAL_DATA_out_drv_tbl_Init(void *data, int i) { return DRV_GET(out, nout, init); }
int GLOBAL_DATA_in_drv_tbl_n(void *data, int i) { return DRV_GET(in, nin, n); }
int GLOBAL_DATA_in_drv_tbl_baddr(void *data, int i) { return DRV_GET(in, nin, baddr); }
int GLOBAL_DATA_in_drv_tbl_dat_ind(void *data, int i) { return DRV_GET(in, nin, dat_ind); }
int GLOBAL_DATA_in_drv_tbl_dat_len(void *data, int i) { return DRV_GET(in, nin, dat_len); }
int GLOBAL_DATA_in_drv_tbl_IRQ(void *data, int i) { return DRV_GET(in, nin, irq); }
int GLOBAL_DATA_in_drv_tbl_Init(void *data, int i) { return DRV_GET(in, nin, init); }

int GLOBAL_DATA_getNameDrv(void *data, int n, char *buf, int size, int cp)
{
	conv("", cp, buf, size);
	for (int k = 0; D && k < D->nout + D->nin; k++) {
		Drv *r = k < D->nout ? &D->out[k] : &D->in[k - D->nout];
		if (r->n == n) return conv(r->name, cp, buf, size);
	}
	return -1;
}
int GLOBAL_DATA_io_signal_name(void *data, int i, char *buf, int size, int cp)
{
	return OK_SIG ? conv(D->sig[i].name, cp, buf, size) : (conv("", cp, buf, size), -1);
}
int GLOBAL_DATA_io_signal_ext(void *data, int i, char *buf, int size, int cp)
{
	return OK_SIG ? conv(D->sig[i].ext, cp, buf, size) : (conv("", cp, buf, size), -1);
}
int GLOBAL_DATA_io_signal_port(void *data, int i) { return OK_SIG ? D->sig[i].port : -1; }
int GLOBAL_DATA_io_signal_bit(void *data, int i) { return OK_SIG ? D->sig[i].bit : -1; }
int GLOBAL_DATA_io_signal_baddr(void *data, int i) { return OK_SIG ? D->sig[i].baddr : -1; }
int GLOBAL_DATA_io_signal_type(void *data, int i) { return OK_SIG ? D->sig[i].type : -1; }
int GLOBAL_DATA_io_signal_inout(void *data, int i) { return OK_SIG ? D->sig[i].inout : -1; }
int GLOBAL_DATA_io_signal_drv(void *data, int i) { return OK_SIG ? D->sig[i].drv : -1; }
int GLOBAL_DATA_io_signal_pos(void *data, int i) { return OK_SIG ? D->sig[i].pos : -1; }
int GLOBAL_DATA_io_signal_number(void *data, int i) { return OK_SIG ? D->sig[i].number : -1; }

int GLOBAL_DATA_ToBool(void *data, const char *path, int cp)
{
	FILE *f;
	int count = 0;
	if (!D || !path || !(f = open_path(path, "wb"))) return -1;
	for (int i = 0; i < D->nel; i++) {
		Elem *e = &D->el[i];
		int nn = 3 * (int)strlen(e->name) + 1, ne = 3 * (int)strlen(e->ext) + 1;
		char *name = malloc(nn), *ext = malloc(ne);
		if (name && ext) {
			conv(e->name, cp, name, nn); conv(e->ext, cp, ext, ne);
			if (fprintf(f, "%d\t%s\t%s\n", e->number, name, ext) > 0) count++;
		}
		free(name); free(ext);
	}
	if (fclose(f) != 0 || count != D->nel) return -1;
	return count;
}
