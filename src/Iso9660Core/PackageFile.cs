using App.Slots;
using System.IO;
using System.Reflection;

namespace Iso9660Core; 

[Kind(1)]
[LayoutOrder(0)]
internal class PackageFile : ImageBase
{
    public const uint FirstSectionOffset = 0xA0;

    public const uint SecondSectionOffset = 0x510;

    public PackageFile(FileStream stream) : base(stream, stream)
    {
    }

    public static PackageFile CreateFile(string path, ImageBase image, ImageLayout layout)
    {
        byte[] data = ImageBuilder.Build(image, layout);
        FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
        fs.SetLength(layout.Length());
        fs.Write(data);
        return new(fs);
    }

    public void LoadHeaderResource(string resourceName)
    {
        Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
        byte[] buffer = new byte[resource.Length];
        resource.Read(buffer, 0, buffer.Length);
        Write(FirstSectionOffset, buffer);
        resource.Close();
    }

    public void LoadBodyResource(string resourceName)
    {
        Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
        byte[] buffer = new byte[resource.Length];
        resource.Read(buffer, 0, buffer.Length);
        Write(SecondSectionOffset, buffer);
        resource.Close();
    }
}
