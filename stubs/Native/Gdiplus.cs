// Shape of GDI+'s native Bitmap, held by pointer only.

namespace Gdiplus
{
   internal struct Bitmap { }
}
