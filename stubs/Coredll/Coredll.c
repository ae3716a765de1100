/* Stand-in for the Windows CE core library (Coredll.dll). Only sndPlaySound is here, which the
   Volume screen calls after each volume change. There is no sound device, so it plays nothing
   and reports success (TRUE). */
int sndPlaySound(const void *soundName, unsigned int flags)
{
	(void)soundName;
	(void)flags;
	return 1;
}
