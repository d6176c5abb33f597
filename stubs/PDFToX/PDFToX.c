/*
 * Stand-in for PDFToX.dll, the native PDF-to-image library that Tasks.Work.RunWork calls.
 * That library can't be had here; this one does the same work with Debian's libraries:
 * poppler-glib with cairo renders a page, ImageMagick's MagickWand writes the image.
 * Built as libPDFToX.so beside QuaroRia.exe, where Mono finds it for DllImport("PDFToX.dll").
 * Only the functions that RunWork calls are here.
 */
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <poppler.h>
#include <cairo.h>
#include <wand/MagickWand.h>

#define MAX_HANDLES 256

typedef struct {
    int format;             /* 1 bmp, 2 jpeg, 3 tiff, 4 png, 5 gif, 6 pcx, 7 tga */
    int xDpi, yDpi;
    int bits;               /* 24, 8, 4 or 1 */
    int grayScale;
    float jpegQuality;
    int tiffCompression;    /* the dialog's codes, 0..6 */
    int tiffMutableFrames;
} ImageOptions;

static PopplerDocument *g_docs[MAX_HANDLES];
static ImageOptions *g_options[MAX_HANDLES];
static char g_rcPath[4096];

/* Paths come from Windows-style code: '\' is a path separator, as on Windows. */
static char *unixPath(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

int SetRCPath(const char *rcPath)
{
    strncpy(g_rcPath, rcPath ? rcPath : "", sizeof(g_rcPath) - 1);
    return 0;
}

int OpenPDF(const char *fileName, const char *szPWD)
{
    int h;
    char *path, *abs, *uri;
    PopplerDocument *doc;

    if (!fileName)
        return -1;
    for (h = 1; h < MAX_HANDLES && g_docs[h]; h++)
        ;
    if (h == MAX_HANDLES)
        return -2;
    path = unixPath(fileName);
    abs = g_canonicalize_filename(path, NULL);
    uri = g_filename_to_uri(abs, NULL, NULL);
    doc = uri ? poppler_document_new_from_file(uri, szPWD, NULL) : NULL;
    free(path);
    g_free(abs);
    g_free(uri);
    if (!doc)
        return -3;
    g_docs[h] = doc;
    return h;
}

static PopplerDocument *document(int hPDF)
{
    return (hPDF > 0 && hPDF < MAX_HANDLES) ? g_docs[hPDF] : NULL;
}

int GetPageCount(int hPDF)
{
    PopplerDocument *doc = document(hPDF);
    return doc ? poppler_document_get_n_pages(doc) : -1;
}

int ClosePDF(int hPDF)
{
    PopplerDocument *doc = document(hPDF);
    if (!doc)
        return -1;
    g_object_unref(doc);
    g_docs[hPDF] = NULL;
    return 0;
}

int GetImageOptionsHandle(int format)
{
    int h;
    ImageOptions *o;
    for (h = 1; h < MAX_HANDLES && g_options[h]; h++)
        ;
    if (h == MAX_HANDLES)
        return -2;
    o = calloc(1, sizeof(ImageOptions));
    o->format = (format >= 1 && format <= 7) ? format : 2;
    o->xDpi = o->yDpi = 72;
    o->bits = 24;
    o->jpegQuality = 75;
    g_options[h] = o;
    return h;
}

static ImageOptions *options(int hOptions)
{
    return (hOptions > 0 && hOptions < MAX_HANDLES) ? g_options[hOptions] : NULL;
}

int CloseImageOptionsHandle(int hOptions)
{
    ImageOptions *o = options(hOptions);
    if (!o)
        return -1;
    free(o);
    g_options[hOptions] = NULL;
    return 0;
}

#define SETTER(name, type, field)                   \
    int name(int hOptions, type value)              \
    {                                               \
        ImageOptions *o = options(hOptions);        \
        if (!o)                                     \
            return -1;                              \
        o->field = value;                           \
        return 0;                                   \
    }

SETTER(SetImageXDpi, int, xDpi)
SETTER(SetImageYDpi, int, yDpi)
SETTER(SetImageBits, int, bits)
SETTER(SetImageGrayScale, int, grayScale)
SETTER(SetJpegQuality, float, jpegQuality)
SETTER(SetTiffComression, int, tiffCompression)
SETTER(SetTiffMutableFrames, int, tiffMutableFrames)

static const char *formatName(int format)
{
    static const char *names[] = { "BMP", "JPEG", "TIFF", "PNG", "GIF", "PCX", "TGA" };
    return names[format - 1];
}

static CompressionType tiffCompression(int code, int bits)
{
    switch (code) {
    case 1: return NoCompression;
    case 2: return FaxCompression;      /* CCITT run-length (modified Huffman) family */
    case 3: return Group4Compression;
    case 4: return LZWCompression;
    case 5: return RLECompression;      /* written as PackBits in TIFF */
    case 6: return JPEGCompression;
    default: return bits == 1 ? Group4Compression : LZWCompression;
    }
}

/* Bit depth and palette: 24 true colour, 8 256 colours, 4 16 colours, 1 black and white. */
static void applyColours(MagickWand *wand, const ImageOptions *o)
{
    if (o->format == 2) {               /* JPEG: 8 bits is a grey image */
        if (o->bits == 8)
            MagickSetImageType(wand, GrayscaleType);
        return;
    }
    if (o->bits == 1) {
        MagickThresholdImage(wand, QuantumRange / 2);
        MagickQuantizeImage(wand, 2, GRAYColorspace, 0, MagickFalse, MagickFalse);
        MagickSetImageType(wand, BilevelType);
    } else if (o->bits == 8 || o->bits == 4) {
        MagickQuantizeImage(wand, o->bits == 8 ? 256 : 16,
                            o->grayScale ? GRAYColorspace : sRGBColorspace, 0, MagickFalse, MagickFalse);
        MagickSetImageType(wand, o->grayScale ? GrayscaleType : PaletteType);
    } else {
        MagickSetImageType(wand, o->grayScale ? GrayscaleType : TrueColorType);
    }
}

int ExportSingleImage(int hPDF, int hOptions, int nPage, const char *savePath, int bAppend)
{
    PopplerDocument *doc = document(hPDF);
    ImageOptions *o = options(hOptions);
    PopplerPage *page;
    cairo_surface_t *surface;
    cairo_t *cr;
    double w, h;
    int width, height, result = 0;
    MagickWand *wand, *image;
    char *path, *format, target[4200];

    if (!doc || !o || !savePath)
        return -1;
    if (nPage < 1 || nPage > poppler_document_get_n_pages(doc))
        return -2;

    if (!IsMagickWandInstantiated())
        MagickWandGenesis();
    page = poppler_document_get_page(doc, nPage - 1);
    poppler_page_get_size(page, &w, &h);
    width = (int)(w * o->xDpi / 72.0 + 0.5);
    height = (int)(h * o->yDpi / 72.0 + 0.5);
    surface = cairo_image_surface_create(CAIRO_FORMAT_RGB24, width, height);
    cr = cairo_create(surface);
    cairo_set_source_rgb(cr, 1, 1, 1);
    cairo_paint(cr);
    cairo_scale(cr, o->xDpi / 72.0, o->yDpi / 72.0);
    poppler_page_render(page, cr);
    cairo_destroy(cr);
    cairo_surface_flush(surface);
    g_object_unref(page);

    image = NewMagickWand();
    {
        /* cairo keeps each pixel as a native-endian 32-bit xRGB word */
        unsigned char *data = cairo_image_surface_get_data(surface);
        int stride = cairo_image_surface_get_stride(surface), x, y;
        unsigned char *rgb = malloc((size_t)width * height * 3);
        for (y = 0; y < height; y++)
            for (x = 0; x < width; x++) {
                uint32_t px = *(uint32_t *)(data + (size_t)y * stride + x * 4);
                unsigned char *d = rgb + ((size_t)y * width + x) * 3;
                d[0] = px >> 16;
                d[1] = px >> 8;
                d[2] = px;
            }
        MagickConstituteImage(image, width, height, "RGB", CharPixel, rgb);
        free(rgb);
    }
    cairo_surface_destroy(surface);

    MagickSetImageUnits(image, PixelsPerInchResolution);
    MagickSetImageResolution(image, o->xDpi, o->yDpi);
    MagickSetImageFormat(image, formatName(o->format));
    if (o->format == 4 && o->bits != 1)   /* PNG: keep the colour type that the bits ask for */
        MagickSetImageFormat(image, o->bits == 24 ? (o->grayScale ? "PNG" : "PNG24") : "PNG8");
    MagickSetImageDepth(image, 8);
    applyColours(image, o);
    if (o->format == 2)
        MagickSetImageCompressionQuality(image, (size_t)o->jpegQuality);

    path = unixPath(savePath);
    format = MagickGetImageFormat(image);   /* the options' format, whatever the extension */
    snprintf(target, sizeof(target), "%s:%s", format, path);
    MagickRelinquishMemory(format);
    wand = NewMagickWand();
    if (o->format == 3 && o->tiffMutableFrames && bAppend && access(path, F_OK) == 0) {
        if (MagickReadImage(wand, path) == MagickFalse)
            result = -4;
        MagickSetLastIterator(wand);
    }
    if (result == 0) {
        if (o->format == 3)
            MagickSetCompression(wand, tiffCompression(o->tiffCompression, o->bits));
        MagickAddImage(wand, image);
        MagickResetIterator(wand);
        if (MagickWriteImages(wand, target, MagickTrue) == MagickFalse)
            result = -5;
    }
    free(path);
    DestroyMagickWand(wand);
    DestroyMagickWand(image);
    return result;
}
