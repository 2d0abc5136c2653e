using App.Slots;
using System.IO;
using System.Reflection;

namespace Iso9660Core; 

[global::App.Slots.Kind(1)]
[global::App.Slots.LayoutOrder(0)]
internal class PackageFile : global::App.Slots.ImageBase
{
    public const uint FirstSectionOffset = 0xA0;

    public const uint SecondSectionOffset = 0x510;

    public PackageFile(FileStream stream) : base(stream, stream)
    {
    }

    public static PackageFile CreateFile(string path, global::App.Slots.ImageBase image, global::App.Slots.ImageLayout layout)
    {
        byte[] data = ImageBuilder.A(image, layout);
        FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
        fs.SetLength(layout.b());
        fs.Write(data);
        return new(fs);
    }

    public void LoadHeaderResource(string resourceName)
    {
        Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
        byte[] buffer = new byte[resource.Length];
        resource.Read(buffer, 0, buffer.Length);
        base.a(0xA0, buffer);
        resource.Close();
        return;
    }

    public void LoadBodyResource(string resourceName)
    {
        Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
        byte[] buffer = new byte[resource.Length];
        resource.Read(buffer, 0, buffer.Length);
        base.a(0x510u, buffer);
        resource.Close();
        return;
    }
}
