# Stand-in for a PrestaShop shop's webservice (the /api of the shop), which can't be had here.
# It answers GET and PUT of resources in XML from a JSON data file and keeps in that file what it is sent.
# Usage: python3 servidor_prestashop.py <port> <data file> <account key>   (listens on 127.0.0.1)
# Data file: {"order_carriers": [{"id": "1", "id_order": "5", "tracking_number": ""}, ...], ...}
import base64, json, re, sys, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qsl
from xml.etree import ElementTree

puerto, fichero, clave = int(sys.argv[1]), sys.argv[2], sys.argv[3]
cerrojo = threading.Lock()


def leer():
    with open(fichero, encoding="utf-8") as f:
        return json.load(f)


def a_xml(singular, registro):
    elemento = ElementTree.Element(singular)
    for campo, valor in registro.items():
        ElementTree.SubElement(elemento, campo).text = "" if valor is None else str(valor)
    return elemento


class Manejador(BaseHTTPRequestHandler):
    def responder(self, codigo, elemento):
        cuerpo = ElementTree.tostring(elemento, encoding="utf-8", xml_declaration=True)
        self.send_response(codigo)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(cuerpo)))
        self.end_headers()
        self.wfile.write(cuerpo)

    def error(self, codigo, mensaje):
        raiz = ElementTree.Element("prestashop")
        ElementTree.SubElement(ElementTree.SubElement(raiz, "errors"), "error").text = mensaje
        self.responder(codigo, raiz)

    def ruta(self):
        # Como el servicio web: la clave de la cuenta va como usuario de la autenticación básica.
        autorizacion = self.headers.get("Authorization", "")
        usuario = base64.b64decode(autorizacion[6:]).decode().split(":")[0] if autorizacion.startswith("Basic ") else ""
        if usuario != clave:
            self.error(401, "401 Unauthorized")
            return None
        partes = urlsplit(self.path)
        encontrado = re.fullmatch(r"/api/(\w+)(?:/(\d+))?", partes.path)
        if not encontrado:
            self.error(404, "No existe el recurso " + partes.path)
            return None
        return encontrado.group(1), encontrado.group(2), dict(parse_qsl(partes.query))

    def do_GET(self):
        ruta = self.ruta()
        if ruta is None:
            return
        recurso, ident, consulta = ruta
        registros = leer().get(recurso, [])
        if ident is not None:
            registros = [r for r in registros if str(r.get("id")) == ident]
            if not registros:
                return self.error(404, "No existe %s %s" % (recurso, ident))
            raiz = ElementTree.Element("prestashop")
            raiz.append(a_xml(recurso[:-1], registros[0]))
            return self.responder(200, raiz)
        for clave_filtro, valor in consulta.items():
            campo = re.fullmatch(r"filter\[(\w+)\]", clave_filtro)
            if campo:
                registros = [r for r in registros if str(r.get(campo.group(1))) == valor.strip("[]")]
        raiz = ElementTree.Element("prestashop")
        lista = ElementTree.SubElement(raiz, recurso)
        for registro in registros:
            lista.append(a_xml(recurso[:-1], registro))
        self.responder(200, raiz)

    def do_PUT(self):
        ruta = self.ruta()
        if ruta is None:
            return
        recurso, ident, _ = ruta
        cuerpo = self.rfile.read(int(self.headers.get("Content-Length", "0")))
        elemento = ElementTree.fromstring(cuerpo).find(recurso[:-1])
        if ident is None or elemento is None or elemento.findtext("id") != ident:
            return self.error(400, "El cuerpo debe traer %s con id %s" % (recurso[:-1], ident))
        with cerrojo:
            datos = leer()
            registros = datos.get(recurso, [])
            indice = next((i for i, r in enumerate(registros) if str(r.get("id")) == ident), None)
            if indice is None:
                return self.error(404, "No existe %s %s" % (recurso, ident))
            registros[indice] = {hijo.tag: hijo.text or "" for hijo in elemento}
            with open(fichero, "w", encoding="utf-8") as f:
                json.dump(datos, f, indent=1, ensure_ascii=False)
        raiz = ElementTree.Element("prestashop")
        raiz.append(a_xml(recurso[:-1], registros[indice]))
        self.responder(200, raiz)


ThreadingHTTPServer(("127.0.0.1", puerto), Manejador).serve_forever()
