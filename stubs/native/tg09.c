/* Stand-in for the TG-09 on-screen-display unit (a device, not rebuilt), run by socat on the far end
 * of a pty port. It answers the mode query ESC[1;0} with "PAL\r\n", keeps the unit's 34 x 19
 * character screen that ESC[2J (clear), ESC[<y>;<x>H (cursor) and UTF-8 text draw, and takes
 * ESC[<n>m (attribute), ESC[28;<n>v (overlay) and ESC[<n>z (font). After each change it writes the
 * screen, then a line with the last attribute, overlay and font, to the file named by its argument.
 * Usage: tg09 SCREENFILE */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

#define SCREEN_WIDTH 34
#define SCREEN_HEIGHT 19

static char m_screen[SCREEN_HEIGHT][SCREEN_WIDTH][5];
static int m_x, m_y, m_attribute, m_overlay = 1, m_font;
static const char *m_screenFile;

static void clear_screen(void)
{
    for (int y = 0; y < SCREEN_HEIGHT; y++)
        for (int x = 0; x < SCREEN_WIDTH; x++)
            strcpy(m_screen[y][x], " ");
}

static void write_screen(void)
{
    char tmpName[4096];
    FILE *f;

    /* Written aside and renamed, so a reader never sees half a screen. */
    snprintf(tmpName, sizeof tmpName, "%s.tmp", m_screenFile);
    f = fopen(tmpName, "w");
    if (!f)
        return;
    for (int y = 0; y < SCREEN_HEIGHT; y++)
    {
        for (int x = 0; x < SCREEN_WIDTH; x++)
            fputs(m_screen[y][x], f);
        fputc('\n', f);
    }
    fprintf(f, "attribute %d overlay %d font %d\n", m_attribute, m_overlay, m_font);
    fclose(f);
    rename(tmpName, m_screenFile);
}

static void command(char final, const int *param, int count)
{
    switch (final)
    {
    case 'J':
        if (param[0] == 2)
            clear_screen();
        break;
    case 'H':
        m_y = param[0];
        m_x = count > 1 ? param[1] : 0;
        break;
    case 'm':
        m_attribute = param[0];
        break;
    case 'v':
        if (param[0] == 28)
            m_overlay = param[1];
        break;
    case 'z':
        m_font = param[0];
        break;
    case '}':
        fputs("PAL\r\n", stdout);
        fflush(stdout);
        break;
    }
}

int main(int argc, char **argv)
{
    enum { TEXT, ESCAPE, SEQUENCE } state = TEXT;
    int param[8], count = 0;
    char *lastCell = NULL;
    unsigned char buffer[4096];
    ssize_t n;

    if (argc < 2)
    {
        fputs("usage: tg09 SCREENFILE\n", stderr);
        return 2;
    }
    m_screenFile = argv[1];
    clear_screen();
    write_screen();

    while ((n = read(0, buffer, sizeof buffer)) > 0)
    {
        for (ssize_t i = 0; i < n; i++)
        {
            unsigned char c = buffer[i];

            if (state == ESCAPE)
            {
                state = c == '[' ? SEQUENCE : TEXT;
                memset(param, 0, sizeof param);
                count = 1;
            }
            else if (state == SEQUENCE)
            {
                if (c >= '0' && c <= '9')
                    param[count - 1] = param[count - 1] * 10 + (c - '0');
                else if (c == ';')
                    count = count < 8 ? count + 1 : count;
                else
                {
                    command((char)c, param, count);
                    state = TEXT;
                }
            }
            else if (c == 0x1B)
                state = ESCAPE;
            else if (c >= 0x80 && c < 0xC0)
            {
                /* A UTF-8 continuation byte belongs to the character drawn last. */
                if (lastCell && strlen(lastCell) < 4)
                    strncat(lastCell, (char *)&c, 1);
            }
            else if (c >= 0x20)
            {
                lastCell = NULL;
                if (m_x >= 0 && m_x < SCREEN_WIDTH && m_y >= 0 && m_y < SCREEN_HEIGHT)
                {
                    lastCell = m_screen[m_y][m_x];
                    lastCell[0] = (char)c;
                    lastCell[1] = 0;
                }
                m_x++;
            }
        }
        write_screen();
    }
    return 0;
}
