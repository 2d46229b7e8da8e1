/*
 * Stand-in for user32.dll, which does not exist on Linux: only MapVirtualKey, the one function the
 * client calls (UCTextBox turns a key press into the character to insert). The client build compiles
 * this into libuser32stub.so next to FenteVelClient.exe, and the dllmap in the client's App.config
 * points Mono's user32.dll imports at it.
 */

#define MAPVK_VK_TO_CHAR 2

/*
 * With MAPVK_VK_TO_CHAR, returns the unshifted character of a virtual-key code on a US keyboard
 * (letters in upper case), or 0 when the key gives no character. Other map types are not supported
 * and return 0.
 */
unsigned int MapVirtualKey(unsigned int code, unsigned int mapType)
{
    static const unsigned char oem[][2] = {
        { 0xBA, ';' }, { 0xBB, '=' }, { 0xBC, ',' }, { 0xBD, '-' }, { 0xBE, '.' }, { 0xBF, '/' },
        { 0xC0, '`' }, { 0xDB, '[' }, { 0xDC, '\\' }, { 0xDD, ']' }, { 0xDE, '\'' },
        { 0x6A, '*' }, { 0x6B, '+' }, { 0x6D, '-' }, { 0x6E, '.' }, { 0x6F, '/' }
    };
    unsigned int i;

    if (mapType != MAPVK_VK_TO_CHAR)
        return 0;

    if (code == 0x08 || code == 0x09 || code == 0x0D || code == 0x1B || code == 0x20)
        return code;
    if ((code >= '0' && code <= '9') || (code >= 'A' && code <= 'Z'))
        return code;
    if (code >= 0x60 && code <= 0x69)
        return '0' + (code - 0x60);
    for (i = 0; i < sizeof(oem) / sizeof(oem[0]); i++)
        if (oem[i][0] == code)
            return oem[i][1];
    return 0;
}
