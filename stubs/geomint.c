/*
 * Stand-in for the host application's libgeomint, here its image-export builder. The host side
 * creates a builder and registers it in libjam's tag table, through which the entry points receive
 * it. The builder holds each setting; a value the host refuses gives a nonzero status and leaves
 * the setting as it was.
 */
#include <stdlib.h>
#include <string.h>

#define IMAGE_EXPORT_REFUSED 1

int STUB_JAM_add_tag(void *obj, unsigned int *tag);

struct image_export_builder {
    int file_format;
    char *file_name;
    int background_option;
    double custom_background_color[3];
    unsigned char enhance_edges;
    unsigned char region_mode;
    int region_top_left_point[2];
    int region_width;
    int region_height;
};

/* Host side: a new builder with its starting settings, and its tag. */
int STUB_IMAGE_EXPORT_BUILDER_create(unsigned int *tag)
{
    struct image_export_builder *b = calloc(1, sizeof *b);
    b->file_name = strdup("");
    return STUB_JAM_add_tag(b, tag);
}

int XJA_IMAGE_EXPORT_BUILDER_get_FileFormat(struct image_export_builder *b, int *fileFormat)
{
    *fileFormat = b->file_format;
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_set_FileFormat(struct image_export_builder *b, int fileFormat)
{
    b->file_format = fileFormat;
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_get_FileName(struct image_export_builder *b, const char **fileName)
{
    *fileName = b->file_name;
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_set_FileName(struct image_export_builder *b, const char *fileName)
{
    if (fileName == NULL)
        return IMAGE_EXPORT_REFUSED;
    free(b->file_name);
    b->file_name = strdup(fileName);
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_get_BackgroundOption(struct image_export_builder *b, int *backgroundOption)
{
    *backgroundOption = b->background_option;
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_set_BackgroundOption(struct image_export_builder *b, int backgroundOption)
{
    b->background_option = backgroundOption;
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_GetCustomBackgroundColor(struct image_export_builder *b, int *nCustomBackgroundColor, double **customBackgroundColor)
{
    *nCustomBackgroundColor = 3;
    *customBackgroundColor = b->custom_background_color;
    return 0;
}

/* Refused unless 3 components, each from 0 to 1. */
int XJA_IMAGE_EXPORT_BUILDER_SetCustomBackgroundColor(struct image_export_builder *b, int nCustomBackgroundColor, const double *customBackgroundColor)
{
    int i;
    if (nCustomBackgroundColor != 3)
        return IMAGE_EXPORT_REFUSED;
    for (i = 0; i < 3; i++)
        if (!(customBackgroundColor[i] >= 0.0 && customBackgroundColor[i] <= 1.0))
            return IMAGE_EXPORT_REFUSED;
    memcpy(b->custom_background_color, customBackgroundColor, sizeof b->custom_background_color);
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_get_EnhanceEdges(struct image_export_builder *b, unsigned char *enhanceEdges)
{
    *enhanceEdges = b->enhance_edges;
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_set_EnhanceEdges(struct image_export_builder *b, int enhanceEdges)
{
    b->enhance_edges = enhanceEdges != 0;
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_get_RegionMode(struct image_export_builder *b, unsigned char *regionMode)
{
    *regionMode = b->region_mode;
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_set_RegionMode(struct image_export_builder *b, int regionMode)
{
    b->region_mode = regionMode != 0;
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_GetRegionTopLeftPoint(struct image_export_builder *b, int *nRegionTopLeftPoint, int **regionTopLeftPoint)
{
    *nRegionTopLeftPoint = 2;
    *regionTopLeftPoint = b->region_top_left_point;
    return 0;
}

/* Refused unless 2 coordinates. */
int XJA_IMAGE_EXPORT_BUILDER_SetRegionTopLeftPoint(struct image_export_builder *b, int nRegionTopLeftPoint, const int *regionTopLeftPoint)
{
    if (nRegionTopLeftPoint != 2)
        return IMAGE_EXPORT_REFUSED;
    memcpy(b->region_top_left_point, regionTopLeftPoint, sizeof b->region_top_left_point);
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_get_RegionWidth(struct image_export_builder *b, int *regionWidth)
{
    *regionWidth = b->region_width;
    return 0;
}

/* Refused unless above 0, as is the height. */
int XJA_IMAGE_EXPORT_BUILDER_set_RegionWidth(struct image_export_builder *b, int regionWidth)
{
    if (regionWidth <= 0)
        return IMAGE_EXPORT_REFUSED;
    b->region_width = regionWidth;
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_get_RegionHeight(struct image_export_builder *b, int *regionHeight)
{
    *regionHeight = b->region_height;
    return 0;
}

int XJA_IMAGE_EXPORT_BUILDER_set_RegionHeight(struct image_export_builder *b, int regionHeight)
{
    if (regionHeight <= 0)
        return IMAGE_EXPORT_REFUSED;
    b->region_height = regionHeight;
    return 0;
}
