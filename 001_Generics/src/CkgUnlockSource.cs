// Parsed from the lower-cased UnlockRule source of ckg.dat.
public enum CkgUnlockSource
{
    achievement,
    chefery,
    decoration,
    stars,
    cookies
}
