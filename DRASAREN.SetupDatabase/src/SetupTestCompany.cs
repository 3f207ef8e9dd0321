/*
 * Seeds an empty database with one test company and a fixed list of quotation rows, all through
 * one shared data context. CreateTestCompany is the entry point. It counts the rows in Company,
 * and only when that count is zero does it call CreateCompany and then CreatePhrases; otherwise it
 * prints a console message and writes nothing. CreatePhrases passes 342 literal strings, one at a
 * time, to AddNewPhrase, which builds a Phrase, adds it to the context and saves at once, so every
 * phrase is its own SaveChanges call. CreateCompany is internal, so other code in the assembly can
 * call it without going through the emptiness guard.
 */
using System;
using System.Linq;
using DRASAREN.Model;

namespace DRASAREN.SetupDatabase
{
    /// <summary>
    /// Only CreateTestCompany checks for existing data. CreateCompany and CreatePhrases do no
    /// checks of their own, so calling either one directly adds rows whatever the tables already
    /// hold: one more "Test Company" row, or a second full batch of phrases.
    /// </summary>
    public class SetupTestCompany
    {
        /// <summary>
        /// The field initializer creates this context once per instance, and all three methods
        /// share it. The company and every phrase therefore go through the same context and stay
        /// tracked by it after they are saved. A full run ends with this context tracking 343 added
        /// objects: one company plus 342 phrases. Nothing in this class reassigns the field.
        /// </summary>
        private ixtevik_erpEntities ctx = new ixtevik_erpEntities();

        /// <summary>
        /// Runs the guard, then the two inserts in a fixed order. With 0 companies, both steps run
        /// and the database gains 1 company and 342 phrases. With 1 or more companies, it prints a
        /// message and returns without touching either table. The Phrase table is never consulted,
        /// so phrases already stored do not stop a new batch from being added while Company is
        /// empty.
        /// </summary>
        public void CreateTestCompany()
        {
            // Select(c => c) returns each row unchanged, so this counts every row of Company. The
            // count runs as a query against the database through the context, not against objects
            // added in memory and not yet saved. Any count above zero blocks the whole seeding
            // step, even a single company that has nothing to do with testing.
            if (ctx.Company.Select(c => c).Count() > 0)
            {
                // The Portuguese message says the test company cannot be created because companies
                // already exist in the Company table. It goes only to the console, and the caller
                // gets no other signal.
                Console.WriteLine("Não é possivel criar empresa de teste pois já existem empresas cadastradas na tabela Company");
                // Returning here means neither the company nor any phrase is written. The method
                // returns void and throws nothing on this path, so the caller cannot tell it apart
                // from a successful run.
                return;
            }
            else
            {
                // The company is saved first. The guard above checks only Company, so once this
                // commit succeeds, every later run returns early. That holds even if CreatePhrases
                // below fails partway and leaves only some phrases stored: a rerun will not add
                // the missing ones.
                CreateCompany();
                // Reached only after CreateCompany returns normally. If the company insert throws,
                // the exception propagates out of CreateTestCompany and no phrase is attempted.
                CreatePhrases();
            }

        }

        /// <summary>
        /// Inserts the fixed quotation list in source order, one AddNewPhrase call per entry, 342
        /// calls in all. Every string has the same shape: an escaped opening quote, the text, an
        /// escaped closing quote, a space, a literal HTML line-break tag, and a parenthesised
        /// attribution that is identical in every entry. Each call saves on its own, so the method
        /// makes 342 separate SaveChanges round trips, and no single transaction wraps the whole
        /// list.
        /// </summary>
        private void CreatePhrases()
        {
            // First of the 342 entries. The backslash-escaped quotes become real double-quote
            // characters in the stored text. The <br /> is stored as plain text and produces a
            // line break only where the text is later rendered as HTML without being encoded.
            AddNewPhrase("\"Deus quer que nos transfiguremos nEle.\" <br />(Padre Pio de Pietrelcina)");
            // Stored ending in a full stop. A later entry has the same words ending in an
            // exclamation mark, and nothing compares entries, so both become separate rows.
            AddNewPhrase("\"Na oração, não impeça sua alma de voar.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não duvide da Divina Providência.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Seja dócil aos impulsos da graça.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Peçamos sempre a proteção de Nossa Senhora, e tudo será mais fácil.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A fé é um dom de Deus. Peça-Lhe esse dom.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Jesus te conhece no fundo do teu coração.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Corra porque a estrada é longa e o tempo é breve!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não pare na metade do bom caminho!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A vida bem vivida conduz à vida eterna.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não martele seu cérebro inutilmente!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A soberba se vence com a humildade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O coração forte esconde as suas lágrimas.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Reze no silêncio do seu coração.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Faça com que este ano seja mais produtivo do que o ano passado.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Regenerados pelo santo batismo, nós também correspondemos à graça da vocação, imitando nossa Mãe Imaculada e aprofundando incessantemente nosso entendimento de Deus, para melhor conhecê-Lo, servi-Lo e amá-Lo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Pela graça divina estamos na aurora de um novo ano. Este ano que somente Deus sabe se veremos o fim, deve ser todo empregado em reparar o passado, em fazer bons propósitos para o futuro. E par e passo com os bons propósitos devem estar as boas obras!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Comecemos hoje, irmãos, a fazer o bem, porque até agora nada temos feito. Neste início de ano, façamos nossas estas palavras do seráfico São Francisco, que na sua humildade as aplicava a si mesmo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Comecemos este ano o nosso santo combate. Deus nos assistirá e nos coroará com o triunfo eterno.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Duvidar é o maior insulto à divindade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Uma filha espiritual perguntou a Padre Pio: Qual o significado de seu perfume? Padre Pio respondeu: A minha presença!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Tudo deve ser dirigido a Deus e feito para Ele.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O santo desapego consiste em amar a Deus acima de tudo e de todos.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Estenda-se sobre a cruz para saborear os frutos da cruz.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Recomendo-lhe calma, tranquilidade e ilimitada confiança no Pai celeste.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O meio de se conservar fiel a Deus é a Eucaristia.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Abandone-se completamente nos braços da Divina Bondade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Pense somente no que está fazendo e faça-o bem.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nunca se lamente pelas ofensas recebidas.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Peça a Deus as virtudes que você não tem.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Fixa sempre o olhar em Deus que te guia.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Ânimo e paciência com você mesmo nas suas recaídas!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que Maria seja a estrela que ilumina todos os caminhos.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Recitemos sempre o Santo Rosário.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A preocupação impede o Espírito Santo de agir no seu coração.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Agradeça a infinita piedade do Pai Eterno.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Se Deus fosse mais severo conosco, cometeríamos menos pecados.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A maior miséria da alma é a de se sentir forte.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Reza para o Espírito Santo te iluminar!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não perca tempo pensando somente no pssado.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A amargura da provação sempre é adocicada pelo bálsamo da divina misericórdia.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Evite palavras que geram discórdia.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Ame seu próximo por amor a Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Coloque-se continuamente na presença de Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quem combate todos os dias imitando a Deus cantará vitória.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Pense na felicidade que nos está reservada no Paraíso.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A santidade é amar quem nos odeia, quem nos amaldiçoa, quem nos persegue.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quando desperdiça o tempo com coisas inúteis, você despreza um grande dom de Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Cumpra seus deveres com retidão.\" <br />(Padre Pio de Pietrelcina)");
            // This is the 50th call, counting from the first entry. If its SaveChanges throws, the
            // 49 rows before it are already committed and stay, while this entry and the 292 after
            // it are never added.
            AddNewPhrase("\"O meu passado, Senhor, à Tua misericórdia. O meu presente, ao Teu amor. O meu futuro, à Tua Providência.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"É com a mansidão que se abranda a ira.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que o Senhor alivie a cruz que a Sua bondade te impôs como uma prova, não como um castigo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Dirija todas as suas ações à glória de Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que Jesus tire logo de sua alma os temores infundados e irracionais!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"As almas mais aflitas são as prediletas do Divino Coração.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não esqueça de se recomendar continuamente ao seu Anjo da Guarda.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nos momentos de desolação, levante sua voz ao Céu.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O caminho do Calvário é longo; o expirar na cruz é dolorosíssimo; mas o aleluia que a alma cantará será eterno!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Tudo o que vem de Deus deixa a alma tranquila, mesmo diante das aflições e das contradições.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não cessemos de implorar a paz ao Pai eterno.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Com a bondade se atrai as pessoas.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Persevere no santo exercício da meditação.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Seja indulgente, e Deus será indulgente com você.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Aspiremos à felicidade que nos foi preparada no Céu!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O bem é sempre mal visto pelo demônio.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Deixemos que Jesus atue em nós como mais Lhe agradar.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Peça constantemente a Jesus para ter humildade, confiança e fé.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quem fala, semeia; quem escuta, colhe.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Somente quando estivermos no Céu compreenderemos o grande mistério do amor de Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Reze por aqueles que trabalham para a salvação das almas.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A graça nunca lhe faltará. Esforce-se por corresponder ao impulso que ela lhe dá.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Tenha docilidade com o próximo e humildade diante de Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A Divina Bondade não rejeita as almas arrependidas e vai sempre em busca das obstinadas.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Se queremos colher, é preciso não só semear muito, quanto espalhar a semente num bom campo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"As espigas mais altas, mais vaidosas, são totalmente vazias.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"As espigas mais baixas, mais humildes, estão sempre carregadas de grãos!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Experimente fazer tudo com amor, com muito amor, com todo amor.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O por que estragou o mundo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Tente sempre pensar com a sua própria cabeça.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Imite Jesus na obediência sem discussão.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Jesus está sempre conosco mesmo quando parece que não O escutamos.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Deus fala a quem tem um coração humilde aos olhos dele.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O demônio só tem uma porta para entrar em nossa alma: a vontade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nossa Senhora é mais poderosa do que todos os seus inimigos e do que todo o inferno.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não fechemos os ouvidos do nosso coração à voz de Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Atire-se com sublime abandono aos braços de Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A confissão que é a purificação da alma, deve ser feita ao menos uma vez por semana. Não é possível manter a alma longe da confissão por mais de sete dias.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A humildade é o reconhecimento da renúncia de si mesmo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A vida sem o amor é pior do que a morte.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Sob a cruz aprende-se a amar!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que a graça de Jesus Redentor inunde sempre mais seu coração!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Temos todos a obrigação de tender à perfeição.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Lembre-se de que é importante ter prudência e amor, já que estes dois bens devem sempre existir juntos.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A pureza da alma e do corpo são duas asas que nos elevam a Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não tenha medo, pois de maneira nenhuma Jesus o deixará à mercê do demônio!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A cada vitória corresponde um grau de glória eterna.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A alma propaga a glória de Deus mediante uma vida verdadeiramente cristã.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O Divino mestre não proclama santos os que são felizes nesta vida, mas os que choram.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Corresponda ao amor de Deus da melhor maneira que você pode.\" <br />(Padre Pio de Pietrelcina)");
            // The 100th call. A failure here leaves 99 phrases committed and skips this one and
            // the remaining 242.
            AddNewPhrase("\"A ingenuidade é uma virtude, mas apenas até certo ponto; ela deve sempre ser acompanhada da prudência. A astúcia e a safadeza, por outro lado, são diabólicas e podem causar muito mal.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A prática das bem-aventuranças não requer atos de heroísmo, mas a aceitação simples e humilde das várias provações pelas quais a pessoa passa.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A maior caridade é aquela que arranca as pessoas vencidas pelo demônio, a fim de ganhá-las para Cristo. E isso eu faço assiduamente, noite e dia.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Aquele que procura a vaidade das roupas não conseguirá jamais se revestir com a vida de Jesus Cristo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quando o dia seguinte chegar, ele também será chamado de hoje e, então, você pensará nele. Tenha sempre muita confiança na Divina Providência.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"É doce o viver e o penar para trazer benefícios aos irmãos e para tantas almas que, vertiginosamente, desejam se justificar no mal, a despeito do Bem Supremo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nunca vá se deitar sem antes examinar a sua consciência sobre o dia que passou. Enderece todos os seus pensamentos a Deus, consagre-lhe todo o seu ser e também todos os seus irmãos. Ofereça à glória de Deus o repouso que você vai iniciar e não esqueça do seu Anjo da Guarda que está sempre com você.\" <br />(Padre Pio de Pietrelcina)");
            // This entry has a second <br /> inside the quoted text. When rendered as HTML, it
            // breaks the line inside the quotation as well as before the attribution.
            AddNewPhrase("\"Caminhe com alegria e com o coração o mais sincero e aberto que puder. <br />E quando não conseguir manter esta santa alegria, ao menos não perca nunca o valor e a confiança em Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A divina piedade sempre escuta a oração de quem espera, confia e se abandona a Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Lembre-se: nas tentações, vence quem foge!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Subamos sem nos cansarmos, sob a celeste vista do Salvador. Distanciemo-nos das afeições terrenas. Despojemo-nos do homem velho e vistamo-nos do homem novo. Aspiremos à felicidade que nos está reservada.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Lembre-se de que não se vence batalhas sem a oração.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quanto ficará no Purgatório quem julga, quem reclama, quem calunia!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Ofendemos a Deus quando, sabendo que uma ação é pecado, ainda assim a fazemos com deliberada e plena vontade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Exercite-se na perfeição cristã.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Ofereçamos a Deus com generoso amor as nossas cruzes.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nossa Senhora é o meio mais rápido de se chegar a Jesus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Tenha sempre nas mãos a arma da oração: o terço!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O demônio nunca diz a verdade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Se você não entrega o seu coração a Deus, o que lhe entrega?\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Confie no Senhor, que saberá premiá-lo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O nome de Jesus é o terror dos demônios.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Os santos amam mais do que as pessoas apegadas ao mundo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A oração é uma chave que abre o coração de Jesus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Se Jesus nos faz felizes assim na Terra, como será no Céu?\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Sejamos sempre honestos, afastando todo mau pensamento de nossa mente.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Como posso, Senhor, conter o Infinito no pequeno vaso do meu coração?\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O coração do nosso Divino Mestre não tem lei mais agradável do que a da docilidade, da humildade e da caridade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Viva em paz e não se deixe tapear pelo demônio.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que o doce Jesus repouse sempre no seu coração.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quem vive a caridade vive em Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que Jesus seja sempre e em tudo seu apoio, seu consolo e sua vida!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"É necessário tolerar as próprias imperfeições, mas não amá-las ou acariciá-las.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quando você não consegue meditar na Palavra de Deus, não deixe por isso de fazer seu dever. Se as distrações forem muitas, não desanime: faça a meditação da paciência, que terá o mesmo valor para você.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Louve somente a Deus e não aos homens.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não se esqueça de que Jesus quer se servir de você na sua situação atual.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nossas imperfeições nos fazem conhecer nossa miséria.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Trabalhe, e grande será sua recompensa!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Devemos colocar nossos desejos e afeições no monte da Glória Eterna.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Como somos devedores da bondade divina!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O Senhor nos chama a todos através de Suas inspirações divinas, e se comunica conosco através de Sua graça.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Deus nunca permitirá que você se perca se você persistir em sua determinação de nunca perdê-Lo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quanto mais nos tornarmos amigos e familiares de Deus, tanto mais investirão contra nós as tentações para nos separar dEle!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Só posso agradecer ao Pai celeste por me fazer encontrar almas que posso ajudar!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Jesus quer preencher todo o teu coração.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Deus quer que você carregue em paz suas provações.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Manter-se animado e cumprir seu dever é próprio das almas mais perfeitas.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não se inquiete quando não puder meditar, não puder comungar ou não puder cumprir todas as práticas de devoção. Nesse caso, procure suprir-las de outro modo, mantendo-se unido a Nosso Senhor con uma vontade amorosa, com orações jaculatórias e com comunhões espirituais.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Tente progredir com simplicidade, permanecendo firme nas resoluções que você tomou.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não é a dor que distingue quem ama a Jesus Crucificado?\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Sei que as trevas da tribulação encobrem teu espírito; mas te deve bastar saber que Jesus Cristo está em você e com você.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que a Santíssima Virgem nos ajude a amar a cruz, o sofrimento e a dor.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Deixe-se guiar por Jesus no áspero caminho da vida presente.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Suporte os defeitos dos outros, perdoando com coração sincero.\" <br />(Padre Pio de Pietrelcina)");
            // The reply inside this quotation carries its own escaped quote marks, so the stored
            // string holds three double-quote characters where most entries hold two. The string
            // is stored exactly as written.
            AddNewPhrase("\"Um dia um penitente perguntou a Padre Pio: Como o senhor consegue rezar tantos terços por dia? Padre Pio respondeu: \"E você, como consegue nao rezá-los?\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A fé em Deus é a forma de resistir contra o leão que ruge (demônio).\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O impulso para estar em paz eterna é bom e santo, mas é preciso modificá-lo com a completa resignação à vontade Divina.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Exercite-se com particular esmero na submissão à vontade de Deus, não só nas coisas extraordinárias mas também nas coisas pequenas que acontecem a cada dia.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O sofrimento é uma forma de render glória a Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Jesus, rei de todos os corações está em seu trono real para receber a homenagem e a obediência de todos os demais corações, com a porta sempre aberta para que todos possam se aproximar e ter uma audiência sempre e em qualquer momento.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Em suma, não pense muito em seus pecados e não os repita; vá adiante com honestidade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Medite com quanto ardor Jesus anunciou a Boa Nova.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Considere quanto Jesus se rebaixou a ponto de se tornar homem e para participar de nossa pobre vida terrestre.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Deixe que sopre o vento e não pense que o som das folhas é o rumor das armas.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nunca espere ser recompensado por sua bondade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não se compraza de si mesmo, pois, qualquer coisa de bom que há em você vem de Deus - então a Ele você deve toda honra e glória.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Contemplemos com mudo reconhecimento esse grande mistério pelo qual o Coração de Jesus está ligado com força à criatura humana.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nossa Senhora recebeu pela inefável bondade de Jesus a força de suportar até o fim as provações do seu amor. Que você também possa encontrar a força de perseverar com o Senhor até o Calvário!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quanto às provas as quais a paternal bondade do Pai do Céu te vai submetendo, rogo-te que tenhas resignação e que, o quanto seja possível, estejas tranquilo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"No que se refere à sua leitura, veja que quase nada serve para edificá-lo. É absolutamente indispensável ler a Sagrada Escritura, como todos os santos sempre recomendaram.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Pensemos no Céu sem cessar.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quando todas as manhãs Jesus inunda teu ser, dando-te tudo, não deveria uma semente de humildade brotar em ti?\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Somente por intermédio de Jesus podemos alcançar a salvação.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Abrace as cruzes com generosidade - não digo precisamente com alegria, mas com resignação e decididamente.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Entregue-se totalmente nas mãos de Deus, oferecendo-lhe os anos que lhe restam de vida e rogue-Lhe sempe que se sirva deles da forma que mais Lhe agradar.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Voe ao Tabernáculo em espírito quando nao puder ir até lá pessoalmente.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Aja com prudência cristã.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não se desvie do bom caminho por se distrair tanto com as coisas deste mundo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Fazes bem em não começar nada sem antes implorar o auxílio divino. Isto te fará obter o dom da santa perseverança.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Pela mansidão de Cristo e pela misericórdia do Pai Celeste lhe digo: nunca perca o entusiasmo no caminho do bem.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Pratique a santa docilidade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Suporte as contrariedades, as doenças e os sofrimentos por amor a Deus e pela conversão dos pecadores.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Confiemos sempre na misericórdia divina e experimentaremos cada vez mais que bom é o Senhor!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não se inquiete e não se angustie.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A alma que está próxima de Deus deve estar preparada para resistir a tentações.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Se permanecer em pé dependesse de você mesmo, certamente após o primeiro sopro você cairia nas mãos do inimigo de sua salvação.\" <br />(Padre Pio de Pietrelcina)");
            // This entry is far longer than the others. No length check happens before the insert,
            // so the text reaches SaveChanges unchanged. Any size limit from the Phrase mapping or
            // its column would show up only there, as an exception that ends the loop and keeps
            // every earlier row.
            AddNewPhrase("\"Jesus, Que nada me separe de Ti, nem a vida, nem a morte. Seguindo-Te em vida, ligado a Ti com todo amor, seja-me concedido expirar contigo no Calvário, para subir contigo à glória eterna; Seguirei contigo nas tribulações e nas perseguições, para ser um dia digno de amar-Te na revelada glória do Céu; para cantar-Te um hino de agradecimento por todo o Teu sofrimento por mim. Jesus, Que eu também enfrente como Tu, com serena paz e tranqüilidade, todas as penas e trabalhos que possa encontrar nesta terra; uno tudo a Teus méritos, às Tuas penas, às Tuas expiações, às Tuas lágrimas a fim de que colabore contigo para a minha salvação e para fugir de todo o pecado - causa que Te fez suar sangue e Te reduziu à morte. Destrói em mim tudo o que não seja do Teu agrado. Com o fogo de Tua santa caridade, escreve em meu coração todas as Tuas dores. Aperta-me fortemente a Ti, de maneira tão estreita e tão suave, que eu jamais Te abandone nas Tuas dores. Amém!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O Espírito Santo não age sozinho: a alma deve colaborar!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não tenho uma coisa de concreto para reprovar em ti, a não ser essa tua inquietude un tanto amarga que nao te deixa degustar toda a doçura da cruz.\" <br />(Padre Pio de Pietrelcina)");
            // The rest of the list is in Portuguese, but this entry is in Spanish. It is stored
            // like any other entry, and nothing marks its language.
            AddNewPhrase("\"Bendigo de corazón la obra de dar catequesis a los niños, que son las florecillas predilectas de Jesús.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que os sofrimentos de Nossa Senhora fiquem sempre gravados no seu espírito, e que seu coração se inflame de amor por ela e por seu Filho Jesus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Lembre-se de que eu sou tão inimigo dos desejos inúteis quanto dos desejos perigosos e maus; porque, esses desejos são sempre defeituosos em relação a nós mesmos, sobretudo quando mesclados com uma preocupação orgulhosa, já que Deus só quer aquilo em que precisamos nos exercitar.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não se inquiete diante da injustiça humana, porque sobre ela virá o triunfo definitivo da justiça de Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quem não ama a Deus, desce ao nível de um animal. Por sua vez, a caridade e o amor a Deus elevam a criatura ao trono de Deus. Agradeça a Deus misericordioso e reze para que Ele faça com que seu coração seja repleto de caridade .\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Imaculada Conceição, purifique meu coração para que eu possa melhor amar a Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Peço a Jesus a graça de ser um seguidor menos indigno de Sao Francisco; que eu possa servir de exemplo a meus companheiros e confrades de maneira que eles conservem seu fervor, e que meu próprio fervor aumente, até que eu seja um perfeito Capuchinho.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A base da perfeição é a caridade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que o dulcíssimo Jesus conceda a paz a todos os corações aflitos.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nossa Senhora, que sois tão doce Mãe, mediadora e dispensadora de todas as graças, do fundo de meu coração vos peço, vos imploro e vos suplico de agradecer a Jesus, bendito fruto de vosso ventre, hoje, amanhã e para sempre.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A fé viva é a luz e a estrela que iluminam a sua alma e dirigem seus passos para que você não vacile.\" <br />(Padre Pio de Pietrelcina)");
            // The 200th call. A failure here keeps 199 committed phrases and skips this one and
            // the 142 after it.
            AddNewPhrase("\"Quando, no meio de tuas tantas ocupações durante o dia, não te for possível fazer mais, ao menos chame Jesus Cristo com um gemido de tua alma. Ele virá e ficará unido a ti por Sua graça e por Seu amor.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Conformar-se com a vontade de Deus: este é o caminho que conduz diretamente ao Céu.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Socorra os outros em suas aflições.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quando falta paciência com seus próprios defeitos, essas imperfeições, em vez de diminuirem, aumentam cada vez mais, porque não há nada que afete tanto nossos defeitos quanto a inquietude e a preocupação excessiva em querer diminui-los.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nunca perca a confiança na misericórdia de Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nunca comece algo sem antes implorar o auxílio divino.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Percorra o caminho do bem sem nunca se cansar.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"É justo considerar a vaidade como uma praga para a alma que busca a perfeição .\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que Nossa Senhora faça florescer em sua alma sempre novas virtudes e que ela zele por você!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Amo a cruz, porque sempre a vejo às costas de Jesus!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Suportar o sofrimento como um bom cristão: esta é a condição que Deus, autor de todas as graças e de todos os dons que conduzem à salvação, estabeleceu para conceder-nos a glória eterna.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nossas súplicas cativam Deus de uma tal forma que Ele não pode fazer a menos de vir em nosso auxílio.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Humildemente inclinemos a Deus nossos corações impuros com o amor ardente com que Ele faz a auréola da nossa alma.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Seja simples; seja firme nas suas resoluções.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A alma deve ser: revestida de Jesus Cristo pela sua verdade e pela sua justiça; defendida pelo escudo da fé e da palavra de Deus. Só assim pode vencer seu maior inimigo: o demônio.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O espírito deve pertencer totalmente a Deus para que a luz divina se irradie, iluminando as trevas onde devemos combater nossos erros.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Como disse o Apóstolo: Para estarmos revestidos de Jesus Cristo, é preciso que tenhamos morrido para nós mesmos.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que o Senhor o salve do tremendo castigo de Seu silêncio.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"É preciso que a alma humana dê livre acesso ao Senhor para que Ele a fortifique de todos os lados e de todas as formas possíveis.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A fé é a tocha que guia os espíritos desolados.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Se você aceita em tudo a vontade de Deus, não precisa se preocupar em ser salvo, pois Jesus, que não consegue vê-lo aflito por muito tempo irá rapidamente consolá-lo e encorajá-lo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A fé é a luz que brilha sempre no alto do espírito agradecido a Deus Pai!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Jesus, Vosso reino está próximo; fazei-nos participar de Vosso triunfo na terra para em seguida participarmos de Vosso reino celeste.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A fé viva e cega e a plena obediência aos que Deus deu autoridade sobre você..., estas são as luzes que iluminaram os passos do povo de Deus no deserto!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Jesus, ajude-nos a sempre comunicar seu amor e a louvá-Lo através do exemplo de nossa vida e de nossas obras.\" <br />(Padre Pio de Pietrelcina)");
            // Same words as the second entry except for the closing exclamation mark. Both rows
            // are inserted.
            AddNewPhrase("\"Na oração, não impeça sua alma de voar!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quando falo em docilidade ao repreender, nao quero dizer que deve haver permissividade. Isso nunca! Simplesmente quero dizer que a disciplina - que nunca pode ser negligenciada - deve ser administrada com bondade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Na vinha de Deus: a cisterna é a fé; a torre é a esperança; a prensa para as uvas é a santa caridade; a cerca é a lei de Deus que faz a separação entre as almas boas e os filhos deste mundo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Jesus, dai-me e conservai em mim aquela fé viva que me faça crescer e agir somente por Vosso amor!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Se voce aceita a vontade de Deus, sofrendo com resignação, além de não ofender a Deus você faz um ato de amor.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Enalteça o silêncio, pois, quem fala demais nunca se exime.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Seja humilde na presença de Deus e dos homens porque Deus fala àqueles que têm humildade.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que Nossa Senhora seja para você um modelo de doçura, em quem você inspire sua humildade!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nossa Senhora ficou muito tempo ali parada, aos pés de seu Filho crucificado. Jesus nunca amou tanto Sua mãe como nesse momento de indizível sofrimento!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Espero que você possa morrer com Cristo na cruz, e que você também possa dizer: tudo está consumado!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que, com sua bondade, Nossa Senhora continue a obter do Senhor a força para que você suporte, sem se abater, as inúmeras provas que Seu amor lhe oferece.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quando a alma suplica e teme ofender a Deus está geralmente longe de pecar.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O amor verdadeiro é exigente; não negocia!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Eu preferiria mil vezes ser transpassado por uma lança a ser causa de alguma discórdia!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A divina bondade será sempre maior do que a tua ingratidão.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Proponha-se a se emendar, sem presunções; sua fortaleza deve ser somente Deus.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Enriqueça a sua vida espiritual.\" <br />(Padre Pio de Pietrelcina)");
            // The word fiat sits inside escaped quotes within the text, so the stored sentence has
            // quote marks around that word as well as around the whole sentence.
            AddNewPhrase("\"Pronuncie sempre o \"fiat\" da resignação.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nossa Senhora escutará o gemido de sua alma.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A humildade é o reconhecimento da própria abnegação.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Defenda os fracos; console os que choram.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Guarde-se da falsa humildade!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A dor é a maneira mais eficaz de se elevar a Deus!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não se deixe abater diante de suas fragilidades espirituais!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não deixe que o triste espetáculo da injustiça humana perturbe sua alma!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Creia com a certeza de que Jesus também sofre em você, por você e com você.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"É na dor que se fortalece o amor!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não se deve dizer mentiras, nem mesmo por desculpas. Deus é verdade!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Um castigo de Deus, mesmo se severo, é sempre o castigo de um Pai que Te ama!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Felizes aqueles em que Deus atua segundo a vontade dEle!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Com a ajuda de Deus todas as provaçoes passam!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Levar Deus aos doentes vale mais do que qualquer tratamento!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Fuja do ócio e das conversas viciosas.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nunca atribua a si mesmo qualquer bem, qualquer coisa boa que descubra em você, pois tudo vem de Deus!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O mais belo Credo é aquele que durante a fúria da tempestade o levanta e o conduz a Deus!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Sejamos gratos a Nossa Senhora que intercede por nós junto a Jesus!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Agradeçamos ao Senhor pela força que nos dá para suportar com resignaçao e paciência todas as nossas penas!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Compartilhe em paz das doces penas do Senhor e de Sua misericórdia!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Exclua de uma vez por todas as incertezas e as angústias do seu coração e de sua alma!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Por que tanta aflição? Nunca vi Jesus lhe dar tantos presentes como agora!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A agitação que te amargura o coração te impede de apreciar todo o encanto da cruz!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Ocupe-se de ganhar almas para Jesus, ensinando a elas a forma de agradá-Lo.\" <br />(Padre Pio de Pietrelcina)");
            // Same words as the first entry except for the final punctuation. Both are kept as
            // separate rows.
            AddNewPhrase("\"Deus quer que nos transfiguremos nEle!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Agradaria tanto a Deus reencontrar todas as suas criaturas, vê-las retornar verdadeiramente a Ele!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que grande graça é começar a servir ao bom Deus na flor da idade!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"É preciso fazer um esforço para crescer e para subir, senão jamais chegaremos ao encontro de Deus!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que as lágrimas de dor sejam lágrimas de resignação!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A maior caridade é a de arrancar as almas que o demônio venceu, para ganhá-las novamente para Cristo!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Jesus, de-me o ultimo lugar no Paraiso, e o primeiro lugar no amor!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A misericórdia de Deus perdoa todos os pecados.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Odeie os seus defeitos, mas com odio tranquilo.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O demônio é como um cão raivoso acorrentado: além dos limites da corrente ele não pode atacar ninguém. Fique, portanto, longe dele. Se você se aproxima, você se deixa agarrar.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Dai-me forças a fim de que eu combata e obtenha o prêmio destinado às almas fortes.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Ó Deus da minha alma, que sorte triste me espera se não me decido a mudar de vida; a valorizar o tempo que a Vossa bondade me concede!\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Senhor, faça-me morrer, para que não me encontre presente quando os outros o ofenderem.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"É necessário amar com amor desinteressado.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Cultive com diligência s suavidade e a docilidade interior.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Vamos rezar por aquilo que Deus julga ser o melhor.\" <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nossa Senhora somente deseja nosso bem e nossa santificação.\" <br />(Padre Pio de Pietrelcina)");
            // From this entry to the last, two spaces come before the <br /> tag. They are stored
            // as written, and normal HTML rendering collapses them into one visible space.
            AddNewPhrase("\"Ânimo nos dias de provação!\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"As trevas, que às vezes parecem escurecer o céu de sua alma, são luzes; você pode pensar que está no escuro e ter a impressão de que se encontra no meio de um matagal ardente. Como o matagal que pega fogo, forma-se uma espécie de nuvem negra à sua volta. Com o espírito confuso, parece-lhe não enxergar nada; não compreender nada. No entanto, nesse momento Deus nos fala e faz sentir sua presença em nossa alma; e ouvimos, compreendemos, amamos e estremecemos.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"No tumulto das paixões e das adversidades, nosso consolo está na esperança da inesgotável misericórdia de Deus.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Guarde-se das ansiedades e das inquietações, porque são elas que mais impedem o caminho para a perfeição.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Tudo passa, somente Deus permanece na alma que soube amá-lo de verdade.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Peçamos a nosso querido Jesus que nos dê a humildade, a confiança e a fé de Santa Clara. Como ela, oremos fervorosamente a Jesus, entregando-nos a Ele e afastando-nos dos artifícios enganosos deste mundo em que tudo é loucura e vaidade.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"É necessário fazer morrer nossas imperfeições dia após dia.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que Nossa Mãe do Céu tenha piedade de nós, e com um olhar maternal levante-nos, purifique-nos e nos eleve a Deus.\"  <br />(Padre Pio de Pietrelcina)");
            // Close in wording to an earlier entry but not identical, so it is inserted as its own
            // row like every other entry.
            AddNewPhrase("\"é preciso que a alma deixe livre acesso ao Senhor para que Ele a fortifique de todos os lados e com todas as armas.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Em suas ações não procure nem o maior nem o menor mérito, mas a maior honra e glória de Deus.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Abramos nosso coração a fim de que Nossa Mãe celeste possa preenchê-lo com as suas graças.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Para ser revestido de Cristo,  é ainda necessário morrer a si mesmo.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Ame e ponha em prática a sensatez e a humildade, e não se preocupe com o julgamento deste mundo; porque, se este mundo não tivesse nada a dizer contra  nós, não seriamos verdadeiros servos de Deus.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A ansiedade é uma das maiores armadilhas que a virtude autentica e a devoção podem encontrar; ela nos faz correr para que tropecemos, por isso esteja atento especialmente durante a oração.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que Nossa Senhora nos faça dignos da Misericórdia Divina!\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"É necessário estar vigilante todas as horas, em todos os momentos.\"  <br />(Padre Pio de Pietrelcina)");
            // The 300th call. A failure here keeps 299 committed phrases and skips this one and
            // the 42 that follow.
            AddNewPhrase("\"Se as pessoas soubessem o quanto a dor é proveitosa espiritualmente, desejariam todas ser pregadas à cruz!\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"É por meio das provações que Deus vincula a si as almas prediletas.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nas adversidades, recubra-se de paciência.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nunca pegue no sono sem ter antes examinado sua consciência.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Seja paciente, aguardando com confiança a hora do Senhor.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A alma devota caminha no silencio e na quietude!\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Senhor Jesus, Tu és o amor que me sustenta!\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Nossa Senhora, minha Mãe, aprofunda em mim aquele amor por Jesus que ardia em teu coração.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Jesus vê, conhece e pesa todas as nossas ações.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Tenha grande confiança na bondade e na misericórdia de Deus.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Jesus é a ponte que une as criaturas ao Criador.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Faça um sacrifício por amor a Jesus.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"De nada serve acreditar e não agir.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Mesmo se você tiver alguma doença, viva tranqüilo.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não devemos fazer mais do que amar a divina providencia e nos abandonarmos em seu braços.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Comparado com o bem que nos espera, o sofrimento, por maior que seja, resulta agradável para nossa alma.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quem reza muito se salva. Quem reza pouco está em perigo. Quem não reza se perde.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Que Nossa Senhora converta todos os seus sofrimentos em alegria!\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Agradeça a Deus pela família e pelo trabalho que Ele lhe concedeu.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A ciência é menos do que nada em comparação ao mistério da divindade.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A vangloria foi corretamente chamada pelos santos de carcinoma da santidade.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quanto mais as trevas crescem, mais sentimos que Deus não nos abandona.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Se você não tem nem ouro nem incenso para oferecer a Jesus, ofereça a Ele a mirra dos seus sofrimentos.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não se alarme com suas fraquezas; mas, reconhecendo-se pelo que você realmente é, envergonhe-se de sua infidelidade para com Deus e ponha nEle a sua confiança, abandonando-se com paz nos braços do Pai do Céu.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A vanglória é um inimigo que nunca se enfraquece.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Confie, com confiança ilimitada, na Divina Bondade.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Deus nunca permite que as tentações sejam superiores às nossas forças.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"A tristeza entra no coração das pessoas apegadas às coisas do mundo.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Fale com Jesus com simplicidade, como fazem as criancas.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não se canse de importunar o Sagrado Coração de Jesus.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Faça o melhor que pode. O Senhor se encarregará do restante.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Não julgue se não quer ser julgado!\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O sofrimento  é um dom de Deus. Feliz o que sabe tirar proveito dele!\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"O homem pode fugir da justiça humana, mas nunca da justiça de Deus.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quando o Senhor me chamar eu direi: Senhor, eu fico aqui, na porta do Paraíso. Entrarei quando tiver visto entrar o ultimo de meus filhos espirituais.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Procure adormentar-se tendo no seu pensamento algum ponto da dolorosa paixão de Jesus.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Quando sente a cruz pesar sobre você, lembre-se de que a cruz nunca está sem Jesus.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Meu grande desafio é de todos os dias me perguntar se eu agrado a Deus em tudo o que faço.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Feliz a alma que atinge a beleza desejada por Deus, que chega a atrair não só o olhar dos anjos, mas também o de Jesus.\"  <br />(Padre Pio de Pietrelcina)");
            // Similar in meaning to an earlier entry but different in wording and punctuation, so
            // it becomes another row. This entry also has a space before its closing full stop,
            // which is stored as written.
            AddNewPhrase("\"Tudo passa. Só Deus fica .\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Honra, glória e louvor somente ao Salvador!.\"  <br />(Padre Pio de Pietrelcina)");
            AddNewPhrase("\"Leve sua cruz incansavelmente e suba ao Calvário com a certeza de que no cume se encontrará face a face com o Salvador.\"  <br />(Padre Pio de Pietrelcina)");
            // The last entry, number 342. When its SaveChanges returns, the run is complete;
            // CreatePhrases returns nothing and prints nothing on success.
            AddNewPhrase("\"A vida é um Calvário em que convém subir alegremente.\"  <br />(Padre Pio de Pietrelcina)");
        }

        /// <summary>
        /// Creates, attaches and commits one Phrase per call. Only PhraseText is set, so every
        /// other property keeps whatever default the Phrase type gives it. Because the commit
        /// happens inside this helper instead of once after the whole list, each phrase is stored
        /// as soon as the call returns. A failure affects only the current row and the entries
        /// after it.
        /// </summary>
        private void AddNewPhrase(string phraseText)
        {
            // A new object on every call is what makes each call add a separate row instead of
            // touching an existing one.
            Phrase phrase = new Phrase();
            // The argument is assigned with no trimming, escaping or validation, so the quote
            // marks, doubled spaces and HTML tags in each entry reach the database exactly as they
            // appear in the literal.
            phrase.PhraseText = phraseText;
            // AddObject only marks the object as added in the context. Nothing is sent to the
            // database until the SaveChanges on the next line.
            ctx.Phrase.AddObject(phrase);
            // Commits this phrase, plus anything else pending in the shared context. If it throws,
            // the exception passes out through CreatePhrases and CreateTestCompany, so the
            // remaining entries are never attempted. The phrase that failed stays in the context
            // as a pending addition.
            ctx.SaveChanges();

        }

        /// <summary>
        /// Inserts the single company row that the guard in CreateTestCompany checks for. This
        /// method has no guard of its own, so each direct call from elsewhere in the assembly adds
        /// another row with the same name; nothing here looks for an existing one.
        /// </summary>
        internal void CreateCompany()
        {
            Company company = new Company();
            // Name is the only property set. Every other Company property keeps the default its
            // type gives it.
            company.Name = "Test Company";
            // As with phrases, AddObject only stages the company in the shared context; the
            // database row appears at the next SaveChanges.
            ctx.Company.AddObject(company);
            // Commits the company at once, before CreatePhrases starts. From this point the
            // Company table is no longer empty, so later calls to CreateTestCompany take the
            // early-return branch whatever happens to the phrase inserts.
            ctx.SaveChanges();
        }
    }
}
