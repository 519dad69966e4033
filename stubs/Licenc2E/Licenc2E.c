/* Stand-in for Licenc2E.dll, the native RENNEDOR licence library (licence check dialog and
 * licence info dialog) that LizenzNummer.cs calls through DllImport. No licence store exists
 * here, so no licence is ever found: both calls answer RENNEDOR_LICENSE_NOTFOUND, whatever key,
 * setting or date there is. CheckRENNEDORLicense turns that answer into its refusal (9999). */
#include <stdint.h>

#define RENNEDOR_LICENSE_NOTFOUND 16

int16_t LicenseCheckDialog(uint32_t hinstApplication, void *hwndParent, int16_t Language,
                           int16_t ProductCode, const unsigned char *lpszName, int16_t Mask)
{
	(void)hinstApplication; (void)hwndParent; (void)Language;
	(void)ProductCode; (void)lpszName; (void)Mask;
	return RENNEDOR_LICENSE_NOTFOUND;
}

int16_t LicenseInfoDialog(uint32_t hinstApplication, void *hwndParent, int16_t Language,
                          int16_t ProductCode)
{
	(void)hinstApplication; (void)hwndParent; (void)Language; (void)ProductCode;
	return RENNEDOR_LICENSE_NOTFOUND;
}
