// Prints, for each count given, a blank ImageListStreamer of that many 16x16 images, serialized and in base64.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

[Serializable]
class Fluxo : ISerializable
{
    public byte[] Dados;
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        info.SetType(typeof(ImageListStreamer));
        info.AddValue("Data", Dados);
    }
}

static class ImagensVazias
{
    static byte[] Streamer(int n)
    {
        int colunas = 4, linhas = Math.Max(1, (n + colunas - 1) / colunas);
        MemoryStream bmp = new MemoryStream();
        using (Bitmap b = new Bitmap(16 * colunas, 16 * linhas, PixelFormat.Format24bppRgb))
            b.Save(bmp, ImageFormat.Bmp);
        MemoryStream plano = new MemoryStream();
        BinaryWriter w = new BinaryWriter(plano);
        w.Write((ushort)0x4c49); w.Write((ushort)0x101);
        w.Write((ushort)n); w.Write((ushort)(n + 1)); w.Write((ushort)4); w.Write((ushort)16); w.Write((ushort)16);
        w.Write(unchecked((uint)0xffffffff)); w.Write((ushort)0x0018);
        for (int i = 0; i < 4; i++) w.Write((short)-1);
        w.Write(bmp.ToArray());
        byte[] cru = plano.ToArray();
        MemoryStream saida = new MemoryStream();
        saida.Write(new byte[] { 77, 83, 70, 116 }, 0, 4);
        for (int i = 0; i < cru.Length; )
        {
            int j = i; while (j < cru.Length && j - i < 255 && cru[j] == cru[i]) j++;
            saida.WriteByte((byte)(j - i)); saida.WriteByte(cru[i]); i = j;
        }
        return saida.ToArray();
    }

    static void Main(string[] args)
    {
        foreach (string n in args)
        {
            MemoryStream dados = new MemoryStream();
            new BinaryFormatter().Serialize(dados, new Fluxo { Dados = Streamer(int.Parse(n)) });
            // check: read it back as the forms do
            dados.Position = 0;
            ImageListStreamer s = (ImageListStreamer)new BinaryFormatter().Deserialize(dados);
            ImageList lista = new ImageList();
            lista.ImageStream = s;
            Console.Error.WriteLine(n + " -> " + lista.Images.Count + " images " + lista.ImageSize);
            Console.WriteLine(n + " " + Convert.ToBase64String(dados.ToArray()));
        }
    }
}
