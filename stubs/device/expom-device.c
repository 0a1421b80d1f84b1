/*
 * STAND-IN for the ExpoM-RF meter, a device: speaks the meter's serial protocol, the commands that
 * the program sends (listed below), on its stdin and stdout. start-device.sh
 * runs it behind socat, which gives the program a serial port. Its state (USB mode, LNA, memory)
 * lasts while it runs, across closes and reopens of the port.
 *
 * Options:
 *   --memory FILE        the memory, read at start (default memory.txt)
 *   --calibration FILE   the calibration line, the file's first line (default calibration.txt);
 *                        "none": no reply to 'c'
 *   --id N               device ID, 1..255 (default 7)
 *   --firmware M.Y.X     firmware version (default 1.4.2)
 *   --battery N          battery charge in percent (default 85)
 *   --lna on|off         LNA state at start (default on)
 *   --blocks N           the block count that 'i' reports, whatever the memory holds (default: the
 *                        memory's); a 'b' past the memory gets no answer, as from a meter that
 *                        stops sending
 *   --update             firmware update mode: takes an image (4-byte little-endian length, then
 *                        the bytes) and answers "Firmware updated: N bytes"; nothing else
 *
 * Memory file: one sample a line, the number of samples a multiple of six (a block holds six);
 * blank lines and lines starting with '#' are skipped. Fields, separated by blanks:
 *   date time temperature raw0 .. raw15 overload fix lat lon alt hdop nsat speed marker battery usb
 *   date YYYY-MM-DD, time HH:MM:SS, temperature in degrees C (sent as a byte, (t + 30) * 2.5),
 *   raw values 0..65535, overload '-' for none or any other character, fix '0', '1' or '2',
 *   lat DDMM.MMMMN, lon DDDMM.MMMME, alt, hdop, nsat, speed as text ('-' for an empty field),
 *   marker 0..255, battery 0..100, usb 1 when the cable is connected (bit 7 of the battery byte).
 *
 * Commands (one byte each): u (toggle USB mode, a line), p (ID byte), F (3 version bytes), W (battery
 * line), i (block count, 4 bytes little-endian), L (LNA byte; the next byte 0/1 sets it, any other
 * leaves it), r (back to the first block), b (next block: six 84-byte frames and 8 zero bytes;
 * none past the memory), f (a line; then 'y' erases the memory), c (the calibration line).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define FRAME 84
#define BLOCK 512

static unsigned char *memory; /* frames, FRAME bytes each */
static long samples;

static void put(const void *data, size_t n)
{
    const unsigned char *p = data;
    while (n > 0) {
        ssize_t w = write(1, p, n);
        if (w <= 0)
            exit(0);
        p += w;
        n -= (size_t)w;
    }
}

static void line(const char *text)
{
    put(text, strlen(text));
    put("\n", 1);
}

static int next(void)
{
    unsigned char c;
    return read(0, &c, 1) == 1 ? c : -1;
}

static int bcd(int v) { return (v / 10) * 16 + v % 10; }

/* Copies text into a field of width n, padded with spaces; "-" leaves it blank. */
static void field(unsigned char *to, const char *text, size_t n)
{
    size_t len = strcmp(text, "-") == 0 ? 0 : strlen(text);
    memset(to, ' ', n);
    memcpy(to + n - (len < n ? len : n), text, len < n ? len : n);
}

static void load_memory(const char *path)
{
    FILE *f = fopen(path, "r");
    char text[1024];
    long capacity = 0, number = 0;
    if (!f) {
        fprintf(stderr, "expom-device: cannot read %s\n", path);
        exit(1);
    }
    while (fgets(text, sizeof text, f)) {
        int y, mo, d, h, mi, s, raw[16], marker, battery, usb, i, n;
        double t;
        char over, fix, lat[32], lon[32], alt[32], hdop[32], nsat[32], speed[32];
        char *p = text;
        unsigned char *frame;
        number++;
        while (*p == ' ' || *p == '\t') p++;
        if (*p == '#' || *p == '\n' || *p == '\0')
            continue;
        if (sscanf(p, "%d-%d-%d %d:%d:%d %lf%n", &y, &mo, &d, &h, &mi, &s, &t, &n) != 7)
            goto bad;
        p += n;
        for (i = 0; i < 16; i++, p += n)
            if (sscanf(p, "%d%n", &raw[i], &n) != 1)
                goto bad;
        if (sscanf(p, " %c %c %31s %31s %31s %31s %31s %31s %d %d %d", &over, &fix, lat, lon, alt, hdop,
                   nsat, speed, &marker, &battery, &usb) != 11)
            goto bad;
        if (samples == capacity) {
            capacity = capacity ? capacity * 2 : 60;
            memory = realloc(memory, (size_t)capacity * FRAME);
        }
        frame = memory + samples * FRAME;
        frame[0] = 'S';
        frame[1] = (unsigned char)((t + 30) * 2.5 + 0.5);
        frame[2] = (unsigned char)((samples + 1) & 0xFF);
        frame[3] = (unsigned char)(((samples + 1) >> 8) & 0xFF);
        for (i = 0; i < 16; i++) {
            frame[4 + 2 * i] = (unsigned char)(raw[i] & 0xFF);
            frame[5 + 2 * i] = (unsigned char)((raw[i] >> 8) & 0xFF);
        }
        frame[36] = (unsigned char)over;
        frame[37] = bcd(d);
        frame[38] = bcd(mo);
        frame[39] = bcd(y % 100);
        frame[40] = bcd(h);
        frame[41] = bcd(mi);
        frame[42] = bcd(s);
        frame[43] = (unsigned char)fix;
        field(frame + 44, lat, 10);
        field(frame + 54, lon, 11);
        field(frame + 65, alt, 5);
        field(frame + 70, hdop, 5);
        field(frame + 75, nsat, 2);
        field(frame + 77, speed, 5);
        frame[82] = (unsigned char)marker;
        frame[83] = (unsigned char)(battery | (usb ? 128 : 0));
        samples++;
        continue;
    bad:
        fprintf(stderr, "expom-device: %s line %ld does not hold a sample\n", path, number);
        exit(1);
    }
    fclose(f);
    if (samples % 6 != 0) {
        fprintf(stderr, "expom-device: %s holds %ld samples, not a multiple of six\n", path, samples);
        exit(1);
    }
}

static void update_mode(void)
{
    for (;;) {
        unsigned char size[4];
        unsigned long length, received = 0;
        char reply[64];
        int i, c;
        for (i = 0; i < 4; i++) {
            if ((c = next()) < 0)
                return;
            size[i] = (unsigned char)c;
        }
        length = size[0] | (size[1] << 8) | ((unsigned long)size[2] << 16) | ((unsigned long)size[3] << 24);
        while (received < length && next() >= 0)
            received++;
        snprintf(reply, sizeof reply, "Firmware updated: %lu bytes", received);
        line(reply);
    }
}

int main(int argc, char **argv)
{
    const char *memory_file = "memory.txt", *calibration_file = "calibration.txt";
    int id = 7, version[3] = {1, 4, 2}, battery = 85, lna = 1, usb_mode = 0, i, c;
    char calibration[4096] = "";
    long block = 0, blocks = -1;

    for (i = 1; i < argc; i++) {
        const char *value = i + 1 < argc ? argv[i + 1] : "";
        if (strcmp(argv[i], "--update") == 0) {
            update_mode();
            return 0;
        } else if (strcmp(argv[i], "--memory") == 0) memory_file = value, i++;
        else if (strcmp(argv[i], "--calibration") == 0) calibration_file = value, i++;
        else if (strcmp(argv[i], "--id") == 0) id = atoi(value), i++;
        else if (strcmp(argv[i], "--battery") == 0) battery = atoi(value), i++;
        else if (strcmp(argv[i], "--blocks") == 0) blocks = atol(value), i++;
        else if (strcmp(argv[i], "--lna") == 0) lna = strcmp(value, "off") != 0, i++;
        else if (strcmp(argv[i], "--firmware") == 0 &&
                 sscanf(value, "%d.%d.%d", &version[0], &version[1], &version[2]) == 3) i++;
        else {
            fprintf(stderr, "expom-device: unknown option %s\n", argv[i]);
            return 2;
        }
    }
    load_memory(memory_file);
    if (blocks < 0)
        blocks = samples / 6;
    if (strcmp(calibration_file, "none") != 0) {
        FILE *f = fopen(calibration_file, "r");
        if (!f || !fgets(calibration, sizeof calibration, f)) {
            fprintf(stderr, "expom-device: cannot read %s\n", calibration_file);
            return 1;
        }
        calibration[strcspn(calibration, "\r\n")] = '\0';
        fclose(f);
    }

    while ((c = next()) >= 0) {
        unsigned char out[BLOCK];
        char text[32];
        switch (c) {
        case 'u':
            usb_mode = !usb_mode;
            line(usb_mode ? "USB mode enabled." : "Expom is disconnected.");
            break;
        case 'p':
            out[0] = (unsigned char)id;
            put(out, 1);
            break;
        case 'F':
            for (i = 0; i < 3; i++) out[i] = (unsigned char)version[i];
            put(out, 3);
            break;
        case 'W':
            snprintf(text, sizeof text, "%d", battery);
            line(text);
            break;
        case 'i':
            for (i = 0; i < 4; i++) out[i] = (unsigned char)((blocks >> (8 * i)) & 0xFF);
            put(out, 4);
            break;
        case 'L':
            out[0] = (unsigned char)lna;
            put(out, 1);
            c = next();
            if (c == 0 || c == 1)
                lna = c;
            break;
        case 'r':
            block = 0;
            break;
        case 'b':
            memset(out, 0, BLOCK);
            if (block < samples / 6) {
                memcpy(out, memory + block * 6 * FRAME, 6 * FRAME);
                put(out, BLOCK);
            }
            block++;
            break;
        case 'f':
            line("Delete all measurements? Send y to confirm.");
            if (next() == 'y')
                samples = 0, block = 0, blocks = 0;
            break;
        case 'c':
            if (strcmp(calibration_file, "none") != 0)
                line(calibration);
            break;
        }
    }
    return 0;
}
