#!/usr/bin/env python3
"""Writes the .resx of every form that reads its resources (ComponentResourceManager), next to the form's file,
and lists them in Mestre.csproj under the form's full name. The images the form asks for are blank 1x1
placeholders, and its image lists get as many blank 16x16 images as the form names (made by
tools/ImagensVazias.cs under Mono); icons are left out (the form keeps the default one). Usage: tools/gen_resx.py"""
import base64, os, re, struct, subprocess, tempfile, zlib

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
PROJ = os.path.join(ROOT, "Mestre.csproj")
PARTES = ["compras", "estoque", "financeiro", "financeiro2", "nota", "os", "padrao", "welnozo", "requisicao"]
START = "  <!-- Forms' resources (tools/gen_resx.py) -->\n"

def blank_png():
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data) & 0xffffffff)
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", 1, 1, 8, 6, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(b"\x00\x00\x00\x00\x00")) + chunk(b"IEND", b""))

HEADER = """<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
"""
STREAM = '  <data name="{0}" mimetype="application/x-microsoft.net.object.binary.base64"><value>{1}</value></data>\n'
IMAGE = '  <data name="{0}" type="System.Drawing.Bitmap, System.Drawing" mimetype="application/x-microsoft.net.object.bytearray.base64"><value>{1}</value></data>\n'

def blank_streams(counts):
    """Serialized ImageListStreamers of blank images, one for each count, made by tools/ImagensVazias.cs."""
    if not counts:
        return {}
    exe = os.path.join(tempfile.mkdtemp(), "ImagensVazias.exe")
    subprocess.check_call(["mcs", "-r:System.Windows.Forms", "-r:System.Drawing", "-out:" + exe,
                           os.path.join(ROOT, "tools", "ImagensVazias.cs")])
    out = subprocess.check_output(["xvfb-run", "-a", "mono", exe] + [str(n) for n in counts], text=True)
    return {int(n): b for n, b in (line.split() for line in out.splitlines() if line.strip())}

def main():
    png = base64.b64encode(blank_png()).decode()
    forms, arquivos = {}, []
    for part in PARTES:
        for folder, _, names in os.walk(os.path.join(ROOT, part)):
            for name in sorted(names):
                if not name.endswith(".cs"):
                    continue
                path = os.path.join(folder, name)
                text = open(path, encoding="utf-8-sig", errors="replace").read()
                ns = re.search(r"\bnamespace\s+([\w.]+)", text)
                prefixo = ns.group(1) + "." if ns else ""
                classes = [prefixo + c for c in re.findall(r"\bclass\s+(\w+)", text)]
                arquivos.append((classes, text))
                for m in re.finditer(r"ComponentResourceManager\(\s*typeof\s*\(\s*(?:global::)?([\w.]+)\s*\)\s*\)", text):
                    full = prefixo + m.group(1).split(".")[-1]
                    if full not in forms:
                        forms[full] = {"folder": folder, "keys": set(), "lists": {}}
    # the keys a form reads, in any file of the (partial) class
    for full, entry in forms.items():
        text = "\n".join(t for classes, t in arquivos if full in classes)
        entry["keys"] = set(re.findall(r"\((?:global::)?(?:System\.Drawing\.)?Image\)\s*\(?\w+\.GetObject\(\"([^\"]+)\"\)", text))
        for lista, chave in re.findall(r"(\w+)\.ImageStream = \(?\((?:global::)?(?:System\.Windows\.Forms\.)?ImageListStreamer\)\s*\(?\w+\.GetObject\(\"([^\"]+)\"\)", text):
            indices = [int(i) for i in re.findall(r"\b" + lista + r"\.Images\.SetKeyName\((\d+)", text)]
            entry["lists"][chave] = max(indices + [0]) + 1
    streams = blank_streams(sorted(set(n for e in forms.values() for n in e["lists"].values())))
    items = []
    for full, entry in sorted(forms.items()):
        resx = os.path.join(entry["folder"], full.split(".")[-1] + ".resx")
        with open(resx, "w", encoding="utf-8", newline="\n") as f:
            f.write(HEADER + "".join(IMAGE.format(k, png) for k in sorted(entry["keys"]))
                    + "".join(STREAM.format(k, streams[n]) for k, n in sorted(entry["lists"].items())) + "</root>\n")
        items.append('    <EmbeddedResource Include="{0}" LogicalName="{1}.resources" />\n'.format(os.path.relpath(resx, ROOT), full))
    proj = open(PROJ, encoding="utf-8").read()
    group = START + "  <ItemGroup>\n" + "".join(items) + "  </ItemGroup>\n"
    if START in proj:
        i = proj.index(START)
        j = proj.index("  </ItemGroup>\n", i) + len("  </ItemGroup>\n")
        proj = proj[:i] + group + proj[j:]
    else:
        i = proj.index("  <!-- Files that do not compile yet")
        proj = proj[:i] + group + proj[i:]
    open(PROJ, "w", encoding="utf-8").write(proj)
    print(len(items), "forms' resources")

main()
