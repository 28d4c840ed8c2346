/*
 * Fills the service table dtServico from a fixed list of numbered service items and adds a few
 * helpers for the same form. PreencheServicos passes each item string, in order, to InsereServico.
 * InsereServico takes the text before the first en dash as the code and stores the trimmed full
 * string as the description, so dtServico must already have the columns codigo and servico before
 * the list is filled. ConvertePISCofins maps a two-character code to an integer through a fixed
 * table and parses any other code as a number. The rest resets the supplier text boxes and
 * releases the form's components on disposal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Meus_Controles;


namespace padrao
{
    public partial class Pa_57_00 : Form_pai3
    {
        /// <summary>
        /// Each call below adds one row, in the order written, so the rows of dtServico follow this
        /// list from 000 up to 4001. Nothing here clears dtServico first, so rows already in it
        /// stay ahead of these. Every string must contain the en dash character, not the plain
        /// hyphen, because InsereServico searches only for the en dash. Hyphens inside words such
        /// as mão-de-obra or ultra-sonografia are never found by that search and stay in the
        /// description.
        /// </summary>
        public void PreencheServicos()
        {
            InsereServico("000 – Todos");
            // A group's first item is written without a leading space. Here the dash sits at index
            // 4, so the cut text is 101 plus a space, which the trim reduces to 101.
            InsereServico("101 – Análise e desenvolvimento de sistemas");
            // Later items in a group start with a space. InsereServico trims both the cut code and
            // the stored text, so this row gets the code 102 and the description 102 –
            // Programação, the same shape as the unindented 101 row above.
            InsereServico(" 102 – Programação");
            InsereServico(" 103 – Processamento de dados e congêneres");
            InsereServico(" 104 – Elaboração de programas de computadores, inclusive de jogos eletrônicos");
            InsereServico(" 105 – Licenciamento ou cessão de direito de uso de programas de computação");
            InsereServico(" 106 – Assessoria e consultoria em informática");
            InsereServico(" 107 – Suporte técnico em informática, inclusive instalação, configuração e manutenção de programas de computação e bancos de dados");
            InsereServico(" 108 – Planejamento, confecção, manutenção e atualização de páginas eletrônicas");
            InsereServico("201 – Serviços de pesquisas e desenvolvimento de qualquer natureza");
            // Only the text before the first en dash becomes the code, so this row's code is 301.
            // Its description keeps the whole string, including the part numbered 302. The same
            // cut applies to the strings beginning with 714, 1301 and 1707 further down.
            InsereServico("301 – (VETADO) 302 – Cessão de direito de uso de marcas e de sinais de propaganda");
            InsereServico(" 303 – Exploração de salões de festas, centro de convenções, escritórios virtuais, stands, quadras esportivas, estádios, ginásios, auditórios, casas de espetáculos, parques de diversões, canchas e congêneres, para realização de eventos ou negócios de qualquer natureza");
            InsereServico(" 304 – Locação, sublocação, arrendamento, direito de passagem ou permissão de uso, compartilhado ou não, de ferrovia, rodovia, postes, cabos, dutos e condutos de qualquer natureza");
            InsereServico(" 305 – Cessão de andaimes, palcos, coberturas e outras estruturas de uso temporário");
            InsereServico("401 – Medicina e biomedicina");
            InsereServico(" 402 – Análises clínicas, patologia, eletricidade médica, radioterapia, quimioterapia, ultra-sonografia, ressonância magnética, radiologia, tomografia e congêneres");
            InsereServico(" 403 – Hospitais, clínicas, laboratórios, sanatórios, manicômios, casas de saúde, prontos-socorros, ambulatórios e congêneres");
            InsereServico(" 404 – Instrumentação cirúrgica");
            InsereServico(" 405 – Acupuntura");
            InsereServico(" 406 – Enfermagem, inclusive serviços auxiliares");
            InsereServico(" 407 – Serviços farmacêuticos");
            InsereServico(" 408 – Terapia ocupacional, fisioterapia e fonoaudiologia");
            InsereServico(" 409 – Terapias de qualquer espécie destinadas ao tratamento físico, orgânico e mental");
            InsereServico(" 410 – Nutrição");
            InsereServico(" 411 – Obstetrícia");
            InsereServico(" 412 – Odontologia");
            InsereServico(" 413 – Ortóptica");
            InsereServico(" 414 – Próteses sob encomenda");
            InsereServico(" 415 – Psicanálise");
            InsereServico(" 416 – Psicologia");
            InsereServico(" 417 – Casas de repouso e de recuperação, creches, asilos e congêneres");
            InsereServico(" 418 – Inseminação artificial, fertilização in vitro e congêneres");
            InsereServico(" 419 – Bancos de sangue, leite, pele, olhos, óvulos, sêmen e congêneres");
            InsereServico(" 420 – Coleta de sangue, leite, tecidos, sêmen, órgãos e materiais biológicos de qualquer espécie");
            InsereServico(" 421 – Unidade de atendimento, assistência ou tratamento móvel e congêneres");
            InsereServico(" 422 – Planos de medicina de grupo ou individual e convênios para prestação de assistência médica, hospitalar, odontológica e congêneres");
            InsereServico(" 423 – Outros planos de saúde que se cumpram através de serviços de terceiros contratados, credenciados, cooperados ou apenas pagos pelo operador do plano mediante indicação do beneficiário");
            // This group's first item starts with a space, unlike the other group starts. After
            // the trims that makes no difference, and the code stored is 501.
            InsereServico(" 501 – Medicina veterinária e zootecnia");
            InsereServico(" 502 – Hospitais, clínicas, ambulatórios, prontos-socorros e congêneres, na área veterinária");
            InsereServico(" 503 – Laboratórios de análise na área veterinária");
            InsereServico(" 504 – Inseminação artificial, fertilização in vitro e congêneres");
            InsereServico(" 505 – Bancos de sangue e de órgãos e congêneres");
            InsereServico(" 506 – Coleta de sangue, leite, tecidos, sêmen, órgãos e materiais biológicos de qualquer espécie");
            InsereServico(" 507 – Unidade de atendimento, assistência ou tratamento móvel e congêneres");
            InsereServico(" 508 – Guarda, tratamento, amestramento, embelezamento, alojamento e congêneres");
            InsereServico(" 509 – Planos de atendimento e assistência médico-veterinária");
            InsereServico("601 – Barbearia, cabeleireiros, manicuros, pedicuros e congêneres");
            InsereServico(" 602 – Esteticistas, tratamento de pele, depilação e congêneres");
            InsereServico(" 603 – Banhos, duchas, sauna, massagens e congêneres");
            InsereServico(" 604 – Ginástica, dança, esportes, natação, artes marciais e demais atividades físicas");
            InsereServico(" 605 – Centros de emagrecimento, spa e congêneres");
            InsereServico("701 – Engenharia, agronomia, agrimensura, arquitetura, geologia, urbanismo, paisagismo e congêneres");
            // Parentheses, commas and the long wording play no part in the cut; only the first en
            // dash does, so the code is 702 and the full text, up to the closing parenthesis, goes
            // into the description.
            InsereServico(" 702 – Execução, por administração, empreitada ou subempreitada, de obras de construção civil, hidráulica ou elétrica e de outras obras semelhantes, inclusive sondagem, perfuração de poços, escavação, drenagem e irrigação, terraplanagem, pavimentação, concretagem e a instalação e montagem de produtos, peças e equipamentos (exceto o fornecimento de mercadorias produzidas pelo prestador de serviços fora do local da prestação dos serviços, que fica sujeito ao ICMS)");
            InsereServico(" 703 – Elaboração de planos diretores, estudos de viabilidade, estudos organizacionais e outros, relacionados com obras e serviços de engenharia; elaboração de anteprojetos, projetos básicos e projetos executivos para trabalhos de engenharia");
            InsereServico(" 704 – Demolição");
            InsereServico(" 705 – Reparação, conservação e reforma de edifícios, estradas, pontes, portos e congêneres (exceto o fornecimento de mercadorias produzidas pelo prestador dos serviços, fora do local da prestação dos serviços, que fica sujeito ao ICMS)");
            InsereServico(" 706 – Colocação e instalação de tapetes, carpetes, assoalhos, cortinas, revestimentos de parede, vidros, divisórias, placas de gesso e congêneres, com material fornecido pelo tomador do serviço");
            InsereServico(" 707 – Recuperação, raspagem, polimento e lustração de pisos e congêneres");
            InsereServico(" 708 – Calafetação");
            InsereServico(" 709 – Varrição, coleta, remoção, incineração, tratamento, reciclagem, separação e destinação final de lixo, rejeitos e outros resíduos quaisquer");
            InsereServico(" 710 – Limpeza, manutenção e conservação de vias e logradouros públicos, imóveis, chaminés, piscinas, parques, jardins e congêneres");
            InsereServico(" 711 – Decoração e jardinagem, inclusive corte e poda de árvores");
            InsereServico(" 712 – Controle e tratamento de efluentes de qualquer natureza e de agentes físicos, químicos e biológicos");
            InsereServico(" 713 – Dedetização, desinfecção, desinsetização, imunização, higienização, desratização, pulverização e congêneres");
            // The first dash in this string follows 714, so 714 is the stored code. The
            // description holds the whole string, including the parts numbered 715 and 716.
            InsereServico(" 714 – (VETADO) 715 – (VETADO) 716 – Florestamento, reflorestamento, semeadura, adubação e congêneres");
            InsereServico(" 717 – Escoramento, contenção de encostas e serviços congêneres");
            InsereServico(" 718 – Limpeza e dragagem de rios, portos, canais, baías, lagos, lagoas, represas, açudes e congêneres");
            InsereServico(" 719 – Acompanhamento e fiscalização da execução de obras de engenharia, arquitetura e urbanismo");
            InsereServico(" 720 – Aerofotogrametria (inclusive interpretação), cartografia, mapeamento, levantamentos topográficos, batimétricos, geográficos, geodésicos, geológicos, geofísicos e congêneres");
            InsereServico(" 721 – Pesquisa, perfuração, cimentação, mergulho, perfilagem, concretação, testemunhagem, pescaria, estimulação e outros serviços relacionados com a exploração e explotação de petróleo, gás natural e de outros recursos minerais");
            InsereServico(" 722 – Nucleação e bombardeamento de nuvens e congêneres");
            InsereServico("801 – Ensino regular pré-escolar, fundamental, médio e superior");
            InsereServico(" 802 – Instrução, treinamento, orientação pedagógica e educacional, avaliação de conhecimentos de qualquer natureza");
            InsereServico("901 – Hospedagem de qualquer natureza em hotéis, apart-service condominiais, flat, apart-hotéis, hotéis residência, residence-service, suite service, hotelaria marítima, motéis, pensões e congêneres; ocupação por temporada com fornecimento de serviço (o valor da alimentação e gorjeta, quando incluído no preço da diária, fica sujeito ao Imposto Sobre Serviços)");
            InsereServico(" 902 – Agenciamento, organização, promoção, intermediação e execução de programas de turismo, passeios, viagens, excursões, hospedagens e congêneres");
            InsereServico(" 903 – Guias de turismo");
            // From here the codes have four digits. The cut adapts because its length comes from
            // where the dash sits: here the dash is at index 5, so Substring(0, 5) gives 1001 plus
            // a space, trimmed to 1001. For the indented 1002 string the dash is at index 6, and
            // the leading space is trimmed away as well.
            InsereServico("1001 – Agenciamento, corretagem ou intermediação de câmbio, de seguros, de cartões de crédito, de planos de saúde e de planos de previdência privada");
            InsereServico(" 1002 – Agenciamento, corretagem ou intermediação de títulos em geral, valores mobiliários e contratos quaisquer");
            InsereServico(" 1003 – Agenciamento, corretagem ou intermediação de direitos de propriedade industrial, artística ou literária");
            InsereServico(" 1004 – Agenciamento, corretagem ou intermediação de contratos de arrendamento mercantil (leasing), de franquia (franchising) e de faturização (factoring)");
            InsereServico(" 1005 – Agenciamento, corretagem ou intermediação de bens móveis ou imóveis, não abrangidos em outros itens ou subitens, inclusive aqueles realizados no âmbito de Bolsas de Mercadorias e Futuros, por quaisquer meios");
            InsereServico(" 1006 – Agenciamento marítimo");
            InsereServico(" 1007 – Agenciamento de notícias");
            InsereServico(" 1008 – Agenciamento de publicidade e propaganda, inclusive o agenciamento de veiculação por quaisquer meios");
            InsereServico(" 1009 – Representação de qualquer natureza, inclusive comercial");
            InsereServico(" 1010 – Distribuição de bens de terceiros");
            InsereServico("1101 – Guarda e estacionamento de veículos terrestres automotores, de aeronaves e de embarcações");
            InsereServico(" 1102 – Vigilância, segurança ou monitoramento de bens e pessoas");
            InsereServico(" 1103 – Escolta, inclusive de veículos e cargas");
            InsereServico(" 1104 – Armazenamento, depósito, carga, descarga, arrumação e guarda de bens de qualquer espécie");
            InsereServico("1201 – Espetáculos teatrais");
            InsereServico(" 1202 – Exibições cinematográficas");
            InsereServico(" 1203 – Espetáculos circenses");
            InsereServico(" 1204 – Programas de auditório");
            InsereServico(" 1205 – Parques de diversões, centros de lazer e congêneres");
            InsereServico(" 1206 – Boates, taxi-dancing e congêneres");
            InsereServico(" 1207 – Shows, ballet, danças, desfiles, bailes, óperas, concertos, recitais, festivais e congêneres");
            InsereServico(" 1208 – Feiras, exposições, congressos e congêneres");
            InsereServico(" 1209 – Bilhares, boliches e diversões eletrônicas ou não");
            InsereServico(" 1210 – Corridas e competições de animais");
            InsereServico(" 1211 – Competições esportivas ou de destreza física ou intelectual, com ou sem a participação do espectador");
            InsereServico(" 1212 – Execução de música");
            InsereServico(" 1213 – Produção, mediante ou sem encomenda prévia, de eventos, espetáculos, entrevistas, shows, ballet, danças, desfiles, bailes, teatros, óperas, concertos, recitais, festivais e congêneres");
            InsereServico(" 1214 – Fornecimento de música para ambientes fechados ou não, mediante transmissão por qualquer processo");
            InsereServico(" 1215 – Desfiles de blocos carnavalescos ou folclóricos, trios elétricos e congêneres");
            InsereServico(" 1216 – Exibição de filmes, entrevistas, musicais, espetáculos, shows, concertos, desfiles, óperas, competições esportivas, de destreza intelectual ou congêneres");
            InsereServico(" 1217 – Recreação e animação, inclusive em festas e eventos de qualquer natureza");
            InsereServico("1301 – (VETADO) 1302 – Fonografia ou gravação de sons, inclusive trucagem, dublagem, mixagem e congêneres");
            InsereServico(" 1303 – Fotografia e cinematografia, inclusive revelação, ampliação, cópia, reprodução, trucagem e congêneres");
            InsereServico(" 1304 – Reprografia, microfilmagem e digitalização");
            InsereServico(" 1305 – Composição gráfica, fotocomposição, clicheria, zincografia, litografia, fotolitografia");
            InsereServico("1401 – Lubrificação, limpeza, lustração, revisão, carga e recarga, conserto, restauração, blindagem, manutenção e conservação de máquinas, veículos, aparelhos, equipamentos, motores, elevadores ou de qualquer objeto (exceto peças e partes empregadas, que ficam sujeitas ao ICMS)");
            InsereServico(" 1402 – Assistência técnica");
            InsereServico(" 1403 – Recondicionamento de motores (exceto peças e partes empregadas, que ficam sujeitas ao ICMS)");
            InsereServico(" 1404 – Recauchutagem ou regeneração de pneus");
            InsereServico(" 1405 – Restauração, recondicionamento, acondicionamento, pintura, beneficiamento, lavagem, secagem, tingimento, galvanoplastia, anodização, corte, recorte, polimento, plastificação e congêneres, de objetos quaisquer");
            InsereServico(" 1406 – Instalação e montagem de aparelhos, máquinas e equipamentos, inclusive montagem industrial, prestados ao usuário final, exclusivamente com material por ele fornecido");
            InsereServico(" 1407 – Colocação de molduras e congêneres");
            InsereServico(" 1408 – Encadernação, gravação e douração de livros, revistas e congêneres");
            InsereServico(" 1409 – Alfaiataria e costura, quando o material for fornecido pelo usuário final, exceto aviamento");
            InsereServico(" 1410 – Tinturaria e lavanderia");
            InsereServico(" 1411 – Tapeçaria e reforma de estofamentos em geral");
            InsereServico(" 1412 – Funilaria e lanternagem");
            InsereServico(" 1413 – Carpintaria e serralheria");
            InsereServico("1501 – Administração de fundos quaisquer, de consórcio, de cartão de crédito ou débito e congêneres, de carteira de clientes, de cheques pré-datados e congêneres");
            InsereServico(" 1502 – Abertura de contas em geral, inclusive conta-corrente, conta de investimentos e aplicação e caderneta de poupança, no País e no exterior, bem como a manutenção das referidas contas ativas e inativas");
            InsereServico(" 1503 – Locação e manutenção de cofres particulares, de terminais eletrônicos, de terminais de atendimento e de bens e equipamentos em geral");
            InsereServico(" 1504 – Fornecimento ou emissão de atestados em geral, inclusive atestado de idoneidade, atestado de capacidade financeira e congêneres");
            // This description has a second en dash before CCF. IndexOf returns the first one, so
            // the code is still 1505, and the later dash stays inside the stored description.
            InsereServico(" 1505 – Cadastro, elaboração de ficha cadastral, renovação cadastral e congêneres, inclusão ou exclusão no Cadastro de Emitentes de Cheques sem Fundos – CCF ou em quaisquer outros bancos cadastrais");
            InsereServico(" 1506 – Emissão, reemissão e fornecimento de avisos, comprovantes e documentos em geral; abono de firmas; coleta e entrega de documentos, bens e valores; comunicação com outra agência ou com a administração central; licenciamento eletrônico de veículos; transferência de veículos; agenciamento fiduciário ou depositário; devolução de bens em custódia");
            InsereServico(" 1507 – Acesso, movimentação, atendimento e consulta a contas em geral, por qualquer meio ou processo, inclusive por telefone, fac-símile, internet e telex, acesso a terminais de atendimento, inclusive vinte e quatro horas; acesso a outro banco e a rede compartilhada; fornecimento de saldo, extrato e demais informações relativas a contas em geral, por qualquer meio ou processo");
            InsereServico(" 1508 – Emissão, reemissão, alteração, cessão, substituição, cancelamento e registro de contrato de crédito; estudo, análise e avaliação de operações de crédito; emissão, concessão, alteração ou contratação de aval, fiança, anuência e congêneres; serviços relativos a abertura de crédito, para quaisquer fins");
            InsereServico(" 1509 – Arrendamento mercantil (leasing) de quaisquer bens, inclusive cessão de direitos e obrigações, substituição de garantia, alteração, cancelamento e registro de contrato, e demais serviços relacionados ao arrendamento mercantil (leasing)");
            InsereServico(" 1510 – Serviços relacionados a cobranças, recebimentos ou pagamentos em geral, de títulos quaisquer, de contas ou carnês, de câmbio, de tributos e por conta de terceiros, inclusive os efetuados por meio eletrônico, automático ou por máquinas de atendimento; fornecimento de posição de cobrança, recebimento ou pagamento; emissão de carnês, fichas de compensação, impressos e documentos em geral");
            InsereServico(" 1511 – Devolução de títulos, protesto de títulos, sustação de protesto, manutenção de títulos, reapresentação de títulos, e demais serviços a eles relacionados");
            InsereServico(" 1512 – Custódia em geral, inclusive de títulos e valores mobiliários");
            InsereServico(" 1513 – Serviços relacionados a operações de câmbio em geral, edição, alteração, prorrogação, cancelamento e baixa de contrato de câmbio; emissão de registro de exportação ou de crédito; cobrança ou depósito no exterior; emissão, fornecimento e cancelamento de cheques de viagem; fornecimento, transferência, cancelamento e demais serviços relativos a carta de crédito de importação, exportação e garantias recebidas; envio e recebimento de mensagens em geral relacionadas a operações de câmbio");
            InsereServico(" 1514 – Fornecimento, emissão, reemissão, renovação e manutenção de cartão magnético, cartão de crédito, cartão de débito, cartão salário e congêneres");
            InsereServico(" 1515 – Compensação de cheques e títulos quaisquer; serviços relacionados a depósito, inclusive depósito identificado, a saque de contas quaisquer, por qualquer meio ou processo, inclusive em terminais eletrônicos e de atendimento");
            InsereServico(" 1516 – Emissão, reemissão, liquidação, alteração, cancelamento e baixa de ordens de pagamento, ordens de crédito e similares, por qualquer meio ou processo; serviços relacionados à transferência de valores, dados, fundos, pagamentos e similares, inclusive entre contas em geral");
            InsereServico(" 1517 – Emissão, fornecimento, devolução, sustação, cancelamento e oposição de cheques quaisquer, avulso ou por talão");
            InsereServico(" 1518 – Serviços relacionados a crédito imobiliário, avaliação e vistoria de imóvel ou obra, análise técnica e jurídica, emissão, reemissão, alteração, transferência e renegociação de contrato, emissão e reemissão do termo de quitação e demais serviços relacionados a crédito imobiliário");
            InsereServico("1601 – Serviços de transporte de natureza municipal");
            InsereServico(" 1602 – Transporte rodoviário de carga, exceto produtos perigosos e mudanças, municipal");
            InsereServico("1701 – Assessoria ou consultoria de qualquer natureza, não contida em outros itens desta lista; análise, exame, pesquisa, coleta, compilação e fornecimento de dados e informações de qualquer natureza, inclusive cadastro e similares");
            InsereServico(" 1702 – Datilografia, digitação, estenografia, expediente, secretaria em geral, resposta audível, redação, edição, interpretação, revisão, tradução, apoio e infra-estrutura administrativa e congêneres");
            InsereServico(" 1703 – Planejamento, coordenação, programação ou organização técnica, financeira ou administrativa");
            InsereServico(" 1704 – Recrutamento, agenciamento, seleção e colocação de mão-de-obra");
            InsereServico(" 1705 – Fornecimento de mão-de-obra, mesmo em caráter temporário, inclusive de empregados ou trabalhadores, avulsos ou temporários, contratados pelo prestador de serviço");
            InsereServico(" 1706 – Propaganda e publicidade, inclusive promoção de vendas, planejamento de campanhas ou sistemas de publicidade, elaboração de desenhos, textos e demais materiais publicitários");
            InsereServico(" 1707 – (VETADO) 1708 – Franquia (franchising)");
            InsereServico(" 1709 – Perícias, laudos, exames técnicos e análises técnicas");
            InsereServico(" 1710 – Planejamento, organização e administração de feiras, exposições, congressos e congêneres");
            InsereServico(" 1711 – Organização de festas e recepções; bufê (exceto o fornecimento de alimentação e bebidas, que fica sujeito ao ICMS)");
            InsereServico(" 1712 – Administração em geral, inclusive de bens e negócios de terceiros");
            InsereServico(" 1713 – Leilão e congêneres");
            InsereServico(" 1714 – Advocacia");
            InsereServico(" 1715 – Arbitragem de qualquer espécie, inclusive jurídica");
            InsereServico(" 1716 – Auditoria");
            InsereServico(" 1717 – Análise de Organização e Métodos");
            InsereServico(" 1718 – Atuária e cálculos técnicos de qualquer natureza");
            InsereServico(" 1719 – Contabilidade, inclusive serviços técnicos e auxiliares");
            InsereServico(" 1720 – Consultoria e assessoria econômica ou financeira");
            InsereServico(" 1721 – Estatística");
            InsereServico(" 1722 – Cobrança em geral");
            InsereServico(" 1723 – Assessoria, análise, avaliação, atendimento, consulta, cadastro, seleção, gerenciamento de informações, administração de contas a receber ou a pagar e em geral, relacionados a operações de faturização (factoring)");
            InsereServico(" 1724 – Apresentação de palestras, conferências, seminários e congêneres");
            InsereServico("1801 – Serviços de regulação de sinistros vinculados a contratos de seguros; inspeção e avaliação de riscos para cobertura de contratos de seguros; prevenção e gerência de riscos seguráveis e congêneres");
            InsereServico("1901 – Serviços de distribuição e venda de bilhetes e demais produtos de loteria, bingos, cartões, pules ou cupons de apostas, sorteios, prêmios, inclusive os decorrentes de títulos de capitalização e congêneres");
            InsereServico("2001 – Serviços portuários, ferroportuários, utilização de porto, movimentação de passageiros, reboque de embarcações, rebocador escoteiro, atracação, desatracação, serviços de praticagem, capatazia, armazenagem de qualquer natureza, serviços acessórios, movimentação de mercadorias, serviços de apoio marítimo, de movimentação ao largo, serviços de armadores, estiva, conferência, logística e congêneres");
            InsereServico(" 2002 – Serviços aeroportuários, utilização de aeroporto, movimentação de passageiros, armazenagem de qualquer natureza, capatazia, movimentação de aeronaves, serviços de apoio aeroportuários, serviços acessórios, movimentação de mercadorias, logística e congêneres");
            InsereServico(" 2003 – Serviços de terminais rodoviários, ferroviários, metroviários, movimentação de passageiros, mercadorias, inclusive suas operações, logística e congêneres");
            InsereServico("2101 – Serviços de registros públicos, cartorários e notariais");
            InsereServico("2201 – Serviços de exploração de rodovia mediante cobrança de preço ou pedágio dos usuários, envolvendo execução de serviços de conservação, manutenção, melhoramentos para adequação de capacidade e segurança de trânsito, operação, monitoração, assistência aos usuários e outros serviços definidos em contratos, atos de concessão ou de permissão ou em normas oficiais");
            InsereServico("2301 – Serviços de programação e comunicação visual, desenho industrial e congêneres");
            InsereServico("2401 – Serviços de chaveiros, confecção de carimbos, placas, sinalização visual, banners, adesivos e congêneres");
            InsereServico("2501 – Funerais, inclusive fornecimento de caixão, urna ou esquifes; aluguel de capela; transporte do corpo cadavérico; fornecimento de flores, coroas e outros paramentos; desembaraço de certidão de óbito; fornecimento de véu, essa e outros adornos; embalsamento, embelezamento, conservação ou restauração de cadáveres");
            InsereServico(" 2502 – Cremação de corpos e partes de corpos cadavéricos");
            InsereServico(" 2503 – Planos ou convênio funerários");
            InsereServico(" 2504 – Manutenção e conservação de jazigos e cemitérios");
            InsereServico("2601 – Serviços de coleta, remessa ou entrega de correspondências, documentos, objetos, bens ou valores, inclusive pelos correios e suas agências franqueadas; courrier e congêneres");
            InsereServico("2701 – Serviços de assistência social");
            InsereServico("2801 – Serviços de avaliação de bens e serviços de qualquer natureza");
            InsereServico("2901 – Serviços de biblioteconomia");
            InsereServico("3001 – Serviços de biologia, biotecnologia e química");
            InsereServico("3101 – Serviços técnicos em edificações, eletrônica, eletrotécnica, mecânica, telecomunicações e congêneres");
            InsereServico("3201 – Serviços de desenhos técnicos");
            InsereServico("3301 – Serviços de desembaraço aduaneiro, comissários, despachantes e congêneres");
            InsereServico("3401 – Serviços de investigações particulares, detetives e congêneres");
            InsereServico("3501 – Serviços de reportagem, assessoria de imprensa, jornalismo e relações públicas");
            InsereServico("3601 – Serviços de meteorologia");
            InsereServico("3701 – Serviços de artistas, atletas, modelos e manequins");
            InsereServico("3801 – Serviços de museologia");
            InsereServico("3901 – Serviços de ourivesaria e lapidação (quando o material for fornecido pelo tomador do serviço)");
            // Last item of the list. After it, dtServico holds one new row for each call in this
            // method, the 000 row included.
            InsereServico("4001 – Obras de arte sob encomenda");
        }

        /// <summary>
        /// Returns an integer for the code in cst using a fixed table: 01 to 04 give 1 to 4, 06 to
        /// 09 give 5 to 8, and 99 gives 9. Any other string is parsed as a number, so 50 gives 50.
        /// Matching is exact text comparison, so a bare 1 misses the 01 case and is parsed to 1
        /// instead. A string with surrounding spaces also misses every case, and Convert.ToInt32
        /// accepts those spaces, so " 01" also gives 1.
        /// </summary>
        public int ConvertePISCofins(string cst)
        {
            // A null cst matches no case and reaches the default branch, where Convert.ToInt32
            // returns 0 for a null string.
            switch (cst)
            {
                case "01":
                    return 1;
                case "02":
                    return 2;
                case "03":
                    return 3;
                case "04":
                    return 4;
                // From 06 on, each result is one less than the code's numeric value: 06 gives 5,
                // 07 gives 6, and so on up to 09, which gives 8.
                case "06":
                    return 5;
                case "07":
                    return 6;
                case "08":
                    return 7;
                case "09":
                    return 8;
                // 99 is mapped to 9, right after the 8 returned for 09, rather than being parsed
                // to 99.
                case "99":
                    return 9;
                // Parses every code not listed above. A string that is not a whole number throws
                // FormatException, and one beyond the int range throws OverflowException. Neither
                // is caught here, so both reach the caller.
                default:
                    return Convert.ToInt32(cst);
            }
        }

        /// <summary>
        /// Turns one item string into a row of dtServico: the code is the text before the first en
        /// dash, and the description is the full text, both trimmed. If the string has no en dash,
        /// IndexOf returns -1 and Substring(0, -1) throws ArgumentOutOfRangeException before any
        /// row is added. A null argument fails at the IndexOf call with NullReferenceException.
        /// </summary>
        public void InsereServico(string servico)
        {
            // NewRow builds a row with dtServico's schema but does not attach it. The row joins
            // the table only at Rows.Add below, so a failure while the fields are being set leaves
            // the table unchanged.
            DataRow linha = dtServico.NewRow();
            // Example: for " 404 – Instrumentação cirúrgica" the dash is at index 5, Substring(0,
            // 5) gives " 404 ", and Trim leaves 404. If dtServico has no column named codigo, this
            // indexer throws ArgumentException.
            linha["codigo"] = servico.Substring(0, servico.IndexOf('–')).Trim();
            // The description keeps the code and the dash, so the stored text reads 404 –
            // Instrumentação cirúrgica, with only the outer spaces removed.
            linha["servico"] = servico.Trim();
            // Adding the row is the step that makes it part of dtServico. Any constraint defined
            // on the table is checked at this point.
            dtServico.Rows.Add(linha);
        }
        /// <summary>
        /// Empties both supplier text boxes and stores the string "0" in the Tag of txtCgcCic.
        /// Later code that reads that Tag then finds "0" instead of whatever object was there
        /// before.
        /// </summary>
        private void btnExcluirForn_Click(object sender, EventArgs e)
        {
            txtCgcCic.Clear();
            // The Tag is set to the text "0", not the number 0. A check that compares the Tag with
            // the integer 0 through Equals would therefore not match.
            txtCgcCic.Tag = "0";
            txtFornecedor.Clear();
        }

        /// <summary>
        /// Standard form disposal. components is released only when disposing is true and only if
        /// it was created, and the base form's Dispose is then called with the same flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, where other managed
            // objects may already be finalized. In that case only the base class runs.
            if (disposing && (this.components != null))
            {
                // Disposing the container also disposes each component that was added to it for
                // this form.
                this.components.Dispose();
            }
            // This call runs whether or not components existed, so the base form always gets to
            // release its own resources.
            base.Dispose(disposing);
        }
    }
}
