/*
 * Platform shim for Debian's libgdiplus, not part of the program. Mono's configuration
 * (mono.config, made by the build) points System.Drawing's native library at this file, which
 * passes every call on to libgdiplus except these:
 * - Private fonts: the pango build of libgdiplus can neither measure nor draw a family loaded
 *   from a file into a PrivateFontCollection (FontFamilyNotFound, so Font.Height throws; text
 *   shows as empty boxes). The program loads its 14-segment display font that way. Such a font
 *   is made, and such a metric read, from the installed family of the same name instead; the
 *   build's font comes from Debian's fonts-dseg, which is installed.
 * - Image files: the program names them with Windows paths ('\'); MONO_IOMAP maps those for
 *   managed file access but not for libgdiplus, so the separators are mapped here.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdlib.h>

typedef int GpStatus;
typedef void GpFontFamily;
typedef void GpImage;
typedef void GpFont;
typedef unsigned short WCHAR;
typedef unsigned short UINT16;

#define FONT_FAMILY_NOT_FOUND 14
#define LF_FACESIZE 32

extern GpStatus GdipGetFamilyName(const GpFontFamily *family, WCHAR name[LF_FACESIZE], int language);
extern GpStatus GdipCreateFontFamilyFromName(const WCHAR *name, void *collection, GpFontFamily **family);
extern GpStatus GdipDeleteFontFamily(GpFontFamily *family);

typedef GpStatus (*metric_fn)(const GpFontFamily *, int, UINT16 *);

static GpStatus retry_installed(const char *symbol, const GpFontFamily *family, int style, UINT16 *value)
{
    metric_fn real = (metric_fn)dlsym(RTLD_NEXT, symbol);
    GpStatus status = real(family, style, value);
    WCHAR name[LF_FACESIZE];
    GpFontFamily *installed = 0;

    if (status != FONT_FAMILY_NOT_FOUND || GdipGetFamilyName(family, name, 0) != 0)
        return status;
    if (GdipCreateFontFamilyFromName(name, 0, &installed) != 0)
        return status;
    status = real(installed, style, value);
    GdipDeleteFontFamily(installed);
    return status;
}

typedef GpStatus (*font_fn)(const GpFontFamily *, float, int, int, GpFont **);

GpStatus GdipCreateFont(const GpFontFamily *family, float emSize, int style, int unit, GpFont **font)
{
    font_fn real = (font_fn)dlsym(RTLD_NEXT, "GdipCreateFont");
    metric_fn em_height = (metric_fn)dlsym(RTLD_NEXT, "GdipGetEmHeight");
    UINT16 value;
    WCHAR name[LF_FACESIZE];
    GpFontFamily *installed = 0;
    /* libgdiplus's own metric code makes fonts too: those calls go straight through. */
    static __thread int probing;

    if (!probing) {
        probing = 1;
        if (em_height(family, style, &value) == FONT_FAMILY_NOT_FOUND
            && GdipGetFamilyName(family, name, 0) == 0
            && GdipCreateFontFamilyFromName(name, 0, &installed) == 0)
            family = installed;
        probing = 0;
    }
    return real(family, emSize, style, unit, font);
}

GpStatus GdipGetEmHeight(const GpFontFamily *family, int style, UINT16 *emHeight)
{
    return retry_installed("GdipGetEmHeight", family, style, emHeight);
}

GpStatus GdipGetLineSpacing(const GpFontFamily *family, int style, UINT16 *lineSpacing)
{
    return retry_installed("GdipGetLineSpacing", family, style, lineSpacing);
}

GpStatus GdipGetCellAscent(const GpFontFamily *family, int style, UINT16 *cellAscent)
{
    return retry_installed("GdipGetCellAscent", family, style, cellAscent);
}

GpStatus GdipGetCellDescent(const GpFontFamily *family, int style, UINT16 *cellDescent)
{
    return retry_installed("GdipGetCellDescent", family, style, cellDescent);
}

typedef GpStatus (*load_fn)(const WCHAR *, GpImage **);

static GpStatus load_mapped(const char *symbol, const WCHAR *file, GpImage **image)
{
    load_fn real = (load_fn)dlsym(RTLD_NEXT, symbol);
    size_t n = 0, i;
    WCHAR *mapped;
    GpStatus status;

    while (file[n])
        n++;
    mapped = malloc((n + 1) * sizeof(WCHAR));
    for (i = 0; i <= n; i++)
        mapped[i] = file[i] == '\\' ? '/' : file[i];
    status = real(mapped, image);
    free(mapped);
    return status;
}

GpStatus GdipLoadImageFromFile(const WCHAR *file, GpImage **image)
{
    return load_mapped("GdipLoadImageFromFile", file, image);
}

GpStatus GdipCreateBitmapFromFile(const WCHAR *file, GpImage **bitmap)
{
    return load_mapped("GdipCreateBitmapFromFile", file, bitmap);
}
